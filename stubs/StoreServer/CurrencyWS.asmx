<%@ WebService Language="C#" Class="StoreServer.CurrencyWS" %>
