<%@ Page Language="C#" Inherits="dalteTra.ProofPreview" %>
<!DOCTYPE html>
<html>
<head><title>Proof preview</title></head>
<body>
    <form id="form1" runat="server">
        <% for (int page = 0; page < Math.Max(ProofService.PagesCount, 1); page++) { %>
        <div><img src="ProofHandler.ashx?opId=<%= ProofService.OrderProduct.OrderProductID %>&amp;cId=<%= ProofService.CultureId %>&amp;page=<%= page %>" alt="page <%= page + 1 %>" /></div>
        <% } %>
    </form>
</body>
</html>
