<%@ WebService Language="C#" Class="Stubs.AdvancedPaymentAuthorization" %>
