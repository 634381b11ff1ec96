<%@ WebService Language="C#" Class="StoreServer.OrderProductWS" %>
