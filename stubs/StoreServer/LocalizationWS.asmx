<%@ WebService Language="C#" Class="StoreServer.LocalizationWS" %>
