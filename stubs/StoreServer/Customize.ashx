<%@ WebHandler Language="C#" Class="StoreServer.Customize" %>
