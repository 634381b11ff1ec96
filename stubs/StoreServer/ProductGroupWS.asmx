<%@ WebService Language="C#" Class="StoreServer.ProductGroupWS" %>
