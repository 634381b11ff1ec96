<%@ Page Language="C#" Inherits="dalteTra.OrderPo" %>
