<%@ WebService Language="C#" Class="StoreServer.DocumentWS" %>
