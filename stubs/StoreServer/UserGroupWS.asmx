<%@ WebService Language="C#" Class="StoreServer.UserGroupWS" %>
