<%@ Page Language="C#" Inherits="dalteTra.PostForm" %>
<!DOCTYPE html>
<html>
<head><title>Returning the cart</title></head>
<body<% if (!string.IsNullOrEmpty(Url)) { %> onload="document.forms[0].submit()"<% } %>>
    <form method="post" action="<%: Url %>">
        <input type="hidden" name="params" value="<%: Params %>" />
    </form>
</body>
</html>
