<%@ WebService Language="C#" Class="StoreServer.OrderWS" %>
