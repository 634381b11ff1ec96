<%@ WebService Language="C#" Class="StoreServer.ProductionWS" %>
