<%@ Page Language="C#" Inherits="dalteTra.Cancel" %>
<!DOCTYPE html>
<html>
<head><title>Cancel</title></head>
<body>
    <form id="form1" runat="server"></form>
</body>
</html>
