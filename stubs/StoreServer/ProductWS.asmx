<%@ WebService Language="C#" Class="StoreServer.ProductWS" %>
