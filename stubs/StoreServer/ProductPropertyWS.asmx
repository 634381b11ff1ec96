<%@ WebService Language="C#" Class="StoreServer.ProductPropertyWS" %>
