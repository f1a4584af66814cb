<%@ WebService Language="C#" Class="Stubs.InfinityLinkWS" %>
