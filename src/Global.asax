<%@ Application Language="C#" Inherits="dalteTra.Global" %>
