<%@ WebService Language="C#" Class="Stubs.CISInfinity" %>
