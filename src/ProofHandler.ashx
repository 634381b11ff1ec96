<%@ WebHandler Language="C#" Class="dalteTra.ProofHandler" %>
