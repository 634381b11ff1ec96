<%@ WebService Language="C#" Class="StoreServer.UserWS" %>
