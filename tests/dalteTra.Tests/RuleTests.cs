/*
 * Tests storefront rules in two ways: it calls the pure Utils helpers directly, and it drives a
 * running site through Storefront. Each live test gets its own Storefront, with a fresh session
 * key and email. It usually signs in through Default.aspx before touching the cart. It then checks
 * the Service.svc JSON and the rows stored in the punchout and store databases. Purchase order
 * payloads come from JobTests.PurchaseOrder.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using dalteTra.Logic.DAL.Repository.Dao;
using dalteTra.Logic.Models.Entities.uStoreDb;
using Newtonsoft.Json.Linq;
using Xunit;

namespace dalteTra.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// With tracking off, the status is NotUsed whatever the numbers. A quantity of 120 over a
        /// safety of 20 is in stock. A quantity of 10 equal to a safety of 10 already counts as out
        /// of stock. A quantity of 5 under 10 still allows orders when AllowOrderOutOfStock is set.
        /// </summary>
        [Theory]
        [InlineData(false, 0, 0, false, Utils.StoreFrontInventoryStatus.NotUsed)]
        [InlineData(true, 120, 20, false, Utils.StoreFrontInventoryStatus.InstockAllowOrderAbove)]
        [InlineData(true, 10, 10, false, Utils.StoreFrontInventoryStatus.OutOfStockDisallowOrder)]
        [InlineData(true, 5, 10, true, Utils.StoreFrontInventoryStatus.OutOfStockAllowOrder)]
        public void InventoryStatusFollowsTrackingStockAndOutOfStockOrders(bool enabled, int quantity, int safety, bool allowOutOfStock, Utils.StoreFrontInventoryStatus expected)
        {
            var inventory = new ProductInventory { InventoryEnabled = enabled, InventoryQuantity = quantity, SafetyQuantity = safety, AllowOrderOutOfStock = allowOutOfStock };
            Assert.Equal(expected, Utils.GetFrontInventoryStatus(inventory));
        }

        [Fact]
        public void ProductNameUsesTheFormatOnlyWithACatalogNumber()
        {
            Assert.Equal("Pen (P-1)", Utils.ProductNameFormatted("{0} ({1})", new ProductDAO { Name = "Pen", CatalogNumber = "P-1" }));
            // A catalog number of one space counts as absent, so the format is ignored and only
            // the name comes back.
            Assert.Equal("Pen", Utils.ProductNameFormatted("{0} ({1})", new ProductDAO { Name = "Pen", CatalogNumber = " " }));
        }

        [Fact]
        public void SignInWithoutPosReturnUrlOrParamsFails()
        {
            using (var s = new Storefront())
            {
                // Unlike SignIn, this request has no return_url, so the site must answer 500 with
                // the message and store no session.
                var response = s.Send(HttpMethod.Get, "Default.aspx?pos=" + s.SessionKey + "&params=" + Uri.EscapeDataString(Storefront.SsoParams(s.Email)));
                Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
                Assert.Contains("Invalid SSO data", response.Content.ReadAsStringAsync().Result);
                // An empty result from Rows proves that no Sessions row was written for this key.
                Assert.Empty(Storefront.Rows("punchout", "SELECT 1 FROM \"Sessions\" WHERE \"SessionKey\" = @p0", s.SessionKey));
            }
        }

        [Fact]
        public void SignInAgainWithItemsReplacesThemAndOpensTheCart()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                // QuickAdd returns the highest orderProductID in the cart, which here is the line
                // just added.
                var orderProductId = s.QuickAdd(101, 100);
                // The second sign-in names the existing line plus an id that is not in the cart.
                // The cart should keep only the known line, report the unknown id as missing, and
                // redirect to the cart page for this session.
                var response = s.SignIn(orderProductId.ToString(), "999999");
                Assert.Equal("/index.html#/shoppingCart/" + s.SessionKey, response.Headers.Location.ToString());
                var cart = s.Cart();
                Assert.Equal(new[] { orderProductId }, cart["orderProducts"].Select(o => (int)o["orderProductID"]));
                Assert.Equal(new[] { "999999" }, cart["missingOrderProductIds"].Select(i => (string)i));
            }
        }

        [Fact]
        public void AddingTheSameOrderProductTwiceKeepsOneItem()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var orderProductId = s.QuickAdd(102, 1);
                // Adding the same id again must not add a second Items row; the join counts the
                // rows that belong to this session.
                s.Call("AddOrderProduct", new { orderProductId });
                Assert.Single(Storefront.Rows("punchout", "SELECT 1 FROM \"Items\" i JOIN \"Sessions\" s ON s.\"Id\" = i.\"Session_Id\" WHERE s.\"SessionKey\" = @p0", s.SessionKey));
            }
        }

        [Fact]
        public void CatalogRulesComeFromPricingConfigPriceStepsInventoryAndDocuments()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                // Products are keyed by id so that each rule can be checked on a named product
                // from group 10.
                var stationery = s.Call("GetProducts", new { productGroupId = 10 })["products"].ToDictionary(p => (int)p["id"]);
                Assert.Equal(new[] { 100, 250, 500 }, stationery[101]["Options"].Select(o => (int)o["Value"]));
                Assert.Equal(100, (int)stationery[101]["MinUnitsPerOrder"]);
                Assert.Equal(50, (int)stationery[102]["ItemQuantity"]);
                Assert.Equal("Box", (string)stationery[102]["PackType"]["Name"]);

                var marketing = s.Call("GetProducts", new { productGroupId = 12 })["products"].ToDictionary(p => (int)p["id"]);
                Assert.False((bool)marketing[106]["Changeable"]);
                Assert.Equal(5000, (int)marketing[106]["MaxUnitsPerOrder"]);
                // Product 103 blocks quick add and shows its out-of-stock text. Product 104 stays
                // quick-addable and carries the joined message instead.
                Assert.False((bool)marketing[103]["allowQuickAddToCart"]);
                Assert.Equal("Sold out", (string)marketing[103]["productInventory"]["outOfStock"]);
                Assert.True((bool)marketing[104]["allowQuickAddToCart"]);
                Assert.Equal("Sold out Delivery may be delayed", (string)marketing[104]["productInventory"]["message"]);

                // Single also asserts that group 11 holds exactly one product.
                var card = s.Call("GetProducts", new { productGroupId = 11 })["products"].Single();
                Assert.True((bool)card["Changeable"]);
                Assert.False((bool)card["allowQuickAddToCart"]);
            }
        }

        [Fact]
        public void PurchaseOrderWithoutDataOrItemsAnswersAnError()
        {
            using (var s = new Storefront())
            {
                // Both bad payloads are checked by the JSON error message, not by the status code.
                var empty = JObject.Parse(s.PostForm("OrderPo.aspx", "params", "").Content.ReadAsStringAsync().Result);
                Assert.Equal("Punchout sent request without data.", (string)empty["error"]["message"]);
                var noItems = JObject.Parse(s.PostForm("OrderPo.aspx", "params", "{\"items\":[]}").Content.ReadAsStringAsync().Result);
                Assert.Equal("Input data does not contain any items for submit", (string)noItems["error"]["message"]);
            }
        }

        [Fact]
        public void PurchaseOrderLeavesExpiredLinesInTheCartAndIsStoredOnce()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var fresh = s.QuickAdd(101, 100);
                var expired = s.QuickAdd(102, 1);
                // Backdates one line by 31 days. RETURNING 1 lets Rows run the update through its
                // reader.
                Storefront.Rows("store", "UPDATE \"OrderProduct\" SET \"DateAdded\" = now() - interval '31 days' WHERE \"OrderProductID\" = @p0 RETURNING 1", expired);
                // A unique PO number means the Orders count below only sees this run.
                var po = "PO-" + Guid.NewGuid().ToString("N");
                s.PostForm("OrderPo.aspx", "params", JobTests.PurchaseOrder(po, fresh, expired));
                // The same PO is posted twice. Only one Orders row may exist, and only the fresh
                // line leaves the cart.
                s.PostForm("OrderPo.aspx", "params", JobTests.PurchaseOrder(po, fresh, expired));
                Assert.Equal(new[] { expired }, s.Cart()["orderProducts"].Select(o => (int)o["orderProductID"]));
                Assert.Single(Storefront.Rows("punchout", "SELECT 1 FROM \"Orders\" WHERE \"PO_OrderId\" = @p0", po));
            }
        }

        [Fact]
        public void PostFormAndCancelWithoutASessionKeyDoNothing()
        {
            using (var s = new Storefront())
            {
                // With no sign-in there is no session key. The page must not auto-submit, its
                // field must be empty, and Cancel.aspx still answers 200.
                var page = s.Text("PostForm.aspx");
                Assert.DoesNotContain("onload", page);
                Assert.Contains("value=\"\"", page);
                Assert.Equal(HttpStatusCode.OK, s.Send(HttpMethod.Get, "Cancel.aspx").StatusCode);
            }
        }
    }
}
