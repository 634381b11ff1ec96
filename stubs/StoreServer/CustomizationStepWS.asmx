<%@ WebService Language="C#" Class="StoreServer.CustomizationStepWS" %>
