<%@ WebService Language="C#" Class="StoreServer.StoreWS" %>
