<%@ WebHandler Language="C#" Class="dalteTra.ImageHandler" %>
