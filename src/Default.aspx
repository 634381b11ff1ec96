<%@ Page Language="C#" Inherits="dalteTra.Default" %>
