<%@ WebService Language="C#" Class="StoreServer.TriggerWS" %>
