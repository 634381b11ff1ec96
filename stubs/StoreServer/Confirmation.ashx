<%@ WebHandler Language="C#" Class="StoreServer.Confirmation" %>
