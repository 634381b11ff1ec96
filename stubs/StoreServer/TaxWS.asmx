<%@ WebService Language="C#" Class="StoreServer.TaxWS" %>
