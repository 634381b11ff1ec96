// Stand-in for the store server's single sign-on product pages (product details, order wizard,
// finalize): one plain page that shows the product, a quantity and its dials, puts the order
// product in the buyer's cart and returns to the storefront's addToCartUrl.
using System;
using System.Linq;
using System.Web;

namespace StoreServer
{
    public class Customize : IHttpHandler
    {
        public bool IsReusable { get { return false; } }

        public void ProcessRequest(HttpContext context)
        {
            var q = context.Request.Params;
            int productId = int.Parse(q["productId"]), orderProductId = int.Parse(q["orderProductId"]), cultureId = int.Parse(q["cultureId"]);
            if (orderProductId > 0)
                productId = (int)Store.Scalar("SELECT \"ProductID\" FROM \"OrderProduct\" WHERE \"OrderProductID\" = @p0", orderProductId);
            var dials = Store.Query("SELECT \"DialID\", \"Name\", (SELECT v.\"Value\" FROM \"DialValue\" v WHERE v.\"DialID\" = d.\"DialID\" AND v.\"OrderProductID\" = @p1) AS \"Value\" " +
                "FROM \"Dial\" d WHERE \"ProductId\" = @p0 AND \"VisibleToCustomer\" ORDER BY 1", r => Tuple.Create(r.Get<int>("DialID"), r.Get<string>("Name"), r.Get<string>("Value")), productId, orderProductId);

            if (context.Request.HttpMethod == "POST")
            {
                var userId = (int)Store.Scalar("SELECT \"UserID\" FROM \"Users\" WHERE \"Email\" = @p0", q["email"]);
                var storeId = (int)Store.Scalar("SELECT \"StoreID\" FROM \"Product\" WHERE \"ProductID\" = @p0", productId);
                if (orderProductId == 0) orderProductId = Store.CreateOrderProduct(productId, Store.CartId(storeId, userId));
                foreach (var dial in dials)
                    Store.Execute("INSERT INTO \"DialValue\" VALUES (@p0, @p1, @p2) ON CONFLICT (\"OrderProductID\", \"DialID\") DO UPDATE SET \"Value\" = @p2",
                        orderProductId, dial.Item1, q["dial" + dial.Item1]);
                Store.SetQuantity(orderProductId, int.Parse(q["quantity"]));
                var url = q["addToCartUrl"];
                var hash = url.IndexOf('#');
                var mark = "OrderProductId=" + orderProductId;
                var path = hash < 0 ? url : url.Substring(0, hash);
                context.Response.Redirect(path + (path.Contains("?") ? "&" : "?") + mark + (hash < 0 ? "" : url.Substring(hash)), false);
                return;
            }

            var name = (string)Store.Scalar("SELECT \"Name\" FROM \"Product_Culture\" WHERE \"ProductID\" = @p0 AND \"CultureID\" = @p1", productId, cultureId);
            var quantity = orderProductId > 0
                ? (int)Store.Scalar("SELECT \"QuantityPerRecipient\" FROM \"OrderProduct\" WHERE \"OrderProductID\" = @p0", orderProductId)
                : (int)(Store.Scalar("SELECT MIN(\"FromValue\") FROM \"PricingModelPriceStep\" WHERE \"ProductId\" = @p0", productId) ?? 1);
            Func<string, string> h = HttpUtility.HtmlAttributeEncode;
            context.Response.ContentType = "text/html; charset=utf-8";
            context.Response.Write("<!DOCTYPE html><html><head><title>" + h(name) + "</title></head><body><h1>" + h(name) + "</h1><form method=\"post\">" +
                "<label>Quantity <input name=\"quantity\" type=\"number\" min=\"1\" value=\"" + quantity + "\"></label>" +
                string.Concat(dials.Select(d => "<p><label>" + h(d.Item2) + " <input name=\"dial" + d.Item1 + "\" value=\"" + h(d.Item3 ?? "") + "\"></label></p>")) +
                "<p><button type=\"submit\">Add to cart</button> <a href=\"" + h(q["cancelUrl"]) + "\">Cancel</a></p></form></body></html>");
        }
    }

    /// <summary>
    /// Stand-in for the procurement system's order-confirmation receiver (the storefront's
    /// ConfirmationUrl): keeps each posted body in dbo."ReceivedConfirmation" of the store database.
    /// </summary>
    public class Confirmation : IHttpHandler
    {
        public bool IsReusable { get { return false; } }

        public void ProcessRequest(HttpContext context)
        {
            using (var reader = new System.IO.StreamReader(context.Request.InputStream))
                Store.Execute("INSERT INTO \"ReceivedConfirmation\" (\"Body\") VALUES (@p0)", reader.ReadToEnd());
            context.Response.ContentType = "text/plain";
            context.Response.Write("OK");
        }
    }
}
