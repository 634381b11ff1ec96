<%@ WebService Language="C#" Class="StoreServer.CustomizationDialWS" %>
