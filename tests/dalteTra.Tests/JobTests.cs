/*
 * Exercises each storefront job end to end over HTTP against the running program, checking both
 * the JSON answers and the rows left in the store and punchout databases. Most tests first sign in
 * through a Storefront, whose session key then ties later calls, the cart and the punchout session
 * together. Customize and PurchaseOrder are shared helpers: one drives the customization round
 * trip on the store server, the other builds a purchase-order document. Expected ids, prices and
 * texts are fixed values that the data behind the running program must match, so changing that
 * data means changing these assertions.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace dalteTra.Tests
{
    /// <summary>One test per job of the storefront, through the running program.</summary>
    public class JobTests
    {
        /// <summary>
        /// Resolved five levels up from the test output directory. Image responses are compared
        /// byte for byte against files in this folder.
        /// </summary>
        static string ImagesFolder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/StoreServer/Images/");

        [Fact]
        public void SignInCreatesTheUserKeepsTheSessionAndRedirectsHome()
        {
            // Each test opens its own Storefront in a using block, so it is disposed when the test
            // ends, even when an assertion fails.
            using (var s = new Storefront())
            {
                var response = s.SignIn();
                // Sign-in answers with a 302 redirect, not a page, and the session key is carried
                // in the hash route of the home page.
                Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                Assert.Equal("/index.html#/home/" + s.SessionKey, response.Headers.Location.ToString());
                // Ordered by group id so the comparison with 1, 2, 3 does not depend on the order
                // the database returns the rows in.
                var groups = Storefront.Rows("store", "SELECT \"UserGroupID\" FROM \"UserGroupMembership\" WHERE \"UserID\" = @p0 ORDER BY 1", s.UserId).Select(r => (int)r[0]);
                Assert.Equal(new[] { 1, 2, 3 }, groups);
                Assert.Equal(s.Email, (string)s.Call("GetCustomerInfo")["customer"]["email"]);
                // Single() fails on zero or several rows, so sign-in must write exactly one
                // punchout session per key, holding the return URL and the store user id.
                var session = Storefront.Rows("punchout", "SELECT \"ReturnUrl\", \"uStoreUserId\" FROM \"Sessions\" WHERE \"SessionKey\" = @p0", s.SessionKey).Single();
                Assert.Equal(new object[] { Storefront.ReturnUrl, s.UserId }, session);
            }
        }

        [Fact]
        public void BrowseShowsVisibleGroupsAndProductsInDisplayOrder()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var top = s.Call("GetProductGroups")["productGroups"];
                // Only visible top-level groups come back, in display order; group 11 is missing
                // here but appears in the flat list checked next.
                Assert.Equal(new[] { 10, 12 }, top.Select(g => (int)g["id"]));
                Assert.False(string.IsNullOrEmpty((string)top[0]["imageBase64"]));
                Assert.Contains(11, s.Call("GetProductGroupsList")["productGroupsList"].Select(g => (int)g["id"]));

                // productGroupId 0 asks for the home group, which resolves to group 10.
                var home = s.Call("GetProducts", new { productGroupId = 0 });
                Assert.Equal(10, (int)home["productGroup"]["id"]);
                // 102 comes before 101, so products follow display order, not id order.
                Assert.Equal(new[] { 102, 101 }, home["products"].Select(p => (int)p["id"]));
                Assert.Equal("In stock: 120 Items", (string)home["products"][1]["productInventory"]["message"]);
                // Single() also asserts that the home group has exactly one visible subgroup,
                // which lists its own products.
                var sub = home["productGroups"].Single();
                Assert.Equal(new[] { 105 }, sub["products"].Select(p => (int)p["id"]));

                var cards = s.Call("GetProducts", new { productGroupId = 11 });
                // Breadcrumbs run from the root down to the requested group.
                Assert.Equal(new[] { "home", "Stationery", "Business Cards" }, cards["breadCrumbs"].Select(b => (string)b["title"]));
            }
        }

        [Fact]
        public void ImagesAreThumbnailsResizedOnRequestOrTheLogo()
        {
            using (var s = new Storefront())
            {
                // With no size given, the stored thumbnail is returned unchanged.
                var thumbnail = s.Send(HttpMethod.Get, "ImageHandler.ashx?pid=101").Content.ReadAsByteArrayAsync().Result;
                Assert.Equal(System.IO.File.ReadAllBytes(ImagesFolder + "thumb-red.png"), thumbnail);
                // A requested size re-encodes the image as JPEG. The test expects 50 by 37, so a
                // 50 by 50 request is not filled exactly.
                var resized = s.Send(HttpMethod.Get, "ImageHandler.ashx?pid=101&width=50&height=50").Content.ReadAsByteArrayAsync().Result;
                using (var image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(resized)))
                {
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, image.RawFormat);
                    Assert.Equal(50, image.Width);
                    Assert.Equal(37, image.Height);
                }
                // A groupId request returns the program's own logo file rather than a product
                // image.
                var logo = s.Send(HttpMethod.Get, "ImageHandler.ashx?groupId=1").Content.ReadAsByteArrayAsync().Result;
                Assert.Equal(System.IO.File.ReadAllBytes(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/Content/images/logo.png")), logo);
            }
        }

        [Fact]
        public void SearchMatchesIgnoringCaseAndEmptyGivesAll()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                // "LETTER" in capitals still finds product 101, so matching ignores case.
                Assert.Equal(new[] { 101 }, s.Call("GetProductsForSearch", new { searchQuery = "LETTER" })["products"].Select(p => (int)p["id"]));
                Assert.Equal(new[] { 105 }, s.Call("GetProductsForSearch", new { searchQuery = "personal" })["products"].Select(p => (int)p["id"]));
                // An empty query returns all six products; the ids are sorted here because this
                // assertion does not fix their order.
                Assert.Equal(new[] { 101, 102, 103, 104, 105, 106 }, s.Call("GetProductsForSearch", new { searchQuery = "" })["products"].Select(p => (int)p["id"]).OrderBy(i => i));
            }
        }

        [Fact]
        public void SettingsFollowTheChosenCulture()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var settings = s.Call("GetSettings");
                // The selected flags follow the list order of the cultures: the first is selected
                // before the switch and the second after it.
                Assert.Equal(new[] { true, false }, settings["cultures"].Select(c => (bool)c["selected"]));
                Assert.Equal("Home", (string)settings["localization"]["home"]);
                Assert.True((bool)settings["showProductSearch"]);

                // Sent as a plain post with the session key in the body, not through Call.
                s.Post("SetCultureId", new { sessionKey = s.SessionKey, cultureId = 2 });
                settings = s.Call("GetSettings");
                Assert.Equal(new[] { false, true }, settings["cultures"].Select(c => (bool)c["selected"]));
                Assert.Equal("Startseite", (string)settings["localization"]["home"]);
                // Product names are localized by the chosen culture as well, not only the
                // interface texts.
                Assert.Equal("Briefpapier (LH-100)", (string)s.Call("GetProducts", new { productGroupId = 0 })["products"][1]["name"]);
            }
        }

        [Fact]
        public void CustomerInfoCountsThisSessionsItems()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                s.QuickAdd(102, 1);
                var customer = s.Call("GetCustomerInfo")["customer"];
                // One QuickAdd gives itemsInCart 1; the count is per line, not per quantity.
                Assert.Equal(1, (int)customer["itemsInCart"]);
                Assert.Equal(s.UserId, (int)customer["uStoreUserId"]);
            }
        }

        /// <summary>Follows the store server's page as the buyer does and comes back with the order product.</summary>
        internal static int Customize(Storefront s, int productId, int groupId, string form, bool addToCart = true)
        {
            // The single sign-on URL must point at the store server's Customize.ashx; the form is
            // then posted to it as the buyer's browser would post it.
            var url = (string)s.Call("GetSingleSignonUrlToProductDetails", new { productId, productGroupId = groupId })["singleSignonUrlToProductDetails"];
            Assert.StartsWith(Storefront.Site + "uStoreWSAPI/Customize.ashx?", url);
            var back = s.Send(HttpMethod.Post, url, new StringContent(form, Encoding.UTF8, "application/x-www-form-urlencoded")).Headers.Location.ToString();
            // The store server redirects back to the storefront with the new order product id in
            // the query and the cart in the hash route.
            Assert.StartsWith(Storefront.Site + "index.html?OrderProductId=", back);
            Assert.EndsWith("#/shoppingCart", back);
            var orderProductId = int.Parse(Regex.Match(back, @"OrderProductId=(\d+)").Groups[1].Value);
            // With addToCart false, the order product exists on the store server but is never
            // added to this session; ProofPreviewShowsTheProofPages relies on this.
            if (addToCart) s.Call("AddOrderProduct", new { orderProductId });
            return orderProductId;
        }

        [Fact]
        public void CustomizingOnTheStoreServerPutsTheOrderProductInTheCart()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                // Product 103 in group 12 gets an error message instead of a URL.
                Assert.Equal("The Product is out of Store", (string)s.Call("GetSingleSignonUrlToProductDetails", new { productId = 103, productGroupId = 12 })["excMessage"]);
                var orderProductId = Customize(s, 105, 11, "quantity=200&dial1=Test+Buyer&dial2=Buyer&dial3=Matte");
                var line = s.Cart()["orderProducts"].Single();
                Assert.Equal(orderProductId, (int)line["orderProductID"]);
                Assert.Equal(200, (int)line["totalQuantity"]);
                // Reopening the line for editing must show the value entered during customization.
                var edit = (string)s.Call("GetSingleSignonUrlToFinalizePage", new { orderProductId })["singleSignonUrlToFinalizePage"];
                Assert.Contains("value=\"Test Buyer\"", s.Text(edit));
            }
        }

        [Fact]
        public void QuickAddPutsTheQuantityWithDeliveryInTheCart()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var orderProductId = s.QuickAdd(101, 250);
                var line = s.Cart()["orderProducts"].Single();
                Assert.Equal(250, (int)line["quantityPerRecipient"]);
                // Quick add sets fixed delivery values on the order product row.
                Assert.Equal(new object[] { 3, 6 }, Storefront.Rows("store", "SELECT \"DeliveryMethod\", \"DeliveryServiceID\" FROM \"OrderProduct\" WHERE \"OrderProductID\" = @p0", orderProductId).Single());
                // The punchout side records the line as an item of this session, with PrimaryId
                // holding the order product id as text.
                Assert.Single(Storefront.Rows("punchout", "SELECT 1 FROM \"Items\" i JOIN \"Sessions\" s ON s.\"Id\" = i.\"Session_Id\" WHERE s.\"SessionKey\" = @p0 AND i.\"PrimaryId\" = @p1", s.SessionKey, orderProductId.ToString()));
            }
        }

        [Fact]
        public void CartShowsPricedLinesAndDeleteAndClearEmptyIt()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var letterhead = s.QuickAdd(101, 250);
                s.QuickAdd(102, 2);
                var cart = s.Cart();
                // 250 letterheads at $112.50 means a unit price of $0.45; 2 boxes at $24.00 means
                // $12.00 each; the subtotal $136.50 is the sum of the two lines.
                Assert.Equal(new[] { "$112.50 USD", "$24.00 USD" }, cart["orderProducts"].Select(o => (string)o["totalPriceFormatted"]));
                Assert.Equal("$136.50 USD", (string)cart["subTotalPriceFormatted"]);
                Assert.Equal("Boxes", (string)cart["orderProducts"][1]["packInfo"]["PluralName"]);

                // DeleteOrderProduct answers with the updated cart, and the row itself is removed
                // from the store database rather than hidden.
                var afterDelete = s.Call("DeleteOrderProduct", new { orderProductId = letterhead })["shoppingCart"];
                Assert.Equal(new[] { 102 }, afterDelete["orderProducts"].Select(o => (int)o["productId"]));
                Assert.Empty(Storefront.Rows("store", "SELECT 1 FROM \"OrderProduct\" WHERE \"OrderProductID\" = @p0", letterhead));

                // Clearing removes every order product from the user's open cart orders, as the
                // query on the next lines checks.
                s.Call("ClearuStoreCart");
                Assert.Empty(s.Cart()["orderProducts"]);
                Assert.Empty(Storefront.Rows("store", "SELECT 1 FROM \"OrderProduct\" op JOIN \"Orders\" o ON o.\"OrderID\" = op.\"OrderID\" WHERE o.\"UserID\" = @p0 AND o.\"IsCart\"", s.UserId));
            }
        }

        [Fact]
        public void PostFormSendsTheCartBackToTheReturnUrl()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var letterhead = s.QuickAdd(101, 100);
                var card = Customize(s, 105, 11, "quantity=200&dial1=Test+Buyer&dial2=Buyer&dial3=Gloss");
                // a price that the store server changed since the line was priced: totals follow the recalculated one
                Storefront.Rows("store", "UPDATE \"OrderProduct\" SET \"ProductPriceSubtotal\" = 0 WHERE \"OrderProductID\" = @p0", letterhead);
                // The page holds a form that posts to the session's return URL.
                var page = s.Text("PostForm.aspx?sessionKey=" + s.SessionKey);
                Assert.Contains("action=\"" + Storefront.ReturnUrl + "\"", page);
                // The params field is HTML-encoded Base64 of UTF-8 JSON; it is decoded in that
                // order to reach the body.
                var encoded = WebUtility.HtmlDecode(Regex.Match(page, "name=\"params\" value=\"([^\"]*)\"").Groups[1].Value);
                var body = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(encoded)))["body"];
                // Items follow cart order, and each supplierid is the order product id.
                Assert.Equal(new[] { letterhead.ToString(), card.ToString() }, body["items"].Select(i => (string)i["supplierid"]));
                Assert.Equal(5.60m, (decimal)body["tax"]);
                // 75.60 total less 5.60 tax leaves 70.00 before tax, summed from the recalculated
                // subtotals, not from the zeroed one.
                Assert.Equal(75.60m, (decimal)body["total"]);
                // The quick-added letterhead has no proof, so its proof_url is empty. The
                // customized card has one, and its link carries the order product id.
                Assert.Equal("", (string)body["items"][0]["proof_url"]);
                Assert.Equal(Storefront.Site + "ProofPreview.aspx?opId=" + card + "&cId=1", (string)body["items"][1]["proof_url"]);
                // Each customization field comes back under its external id with the value posted
                // in the form.
                Assert.Equal(new[] { "NAME=Test Buyer", "TITLE=Buyer", "FINISH=Gloss" }, body["items"][1]["product_properties"].Select(p => (string)p["ExternalId"] + "=" + (string)p["Value"]));
            }
        }

        [Fact]
        public void CancelDeletesTheLinesAndReturns()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var orderProductId = s.QuickAdd(101, 100);
                // Cancel redirects to the return URL with redirect=1 and deletes the session's
                // order products.
                var response = s.Send(HttpMethod.Get, "Cancel.aspx?sessionKey=" + s.SessionKey);
                Assert.Equal(Storefront.ReturnUrl + "?redirect=1", response.Headers.Location.ToString());
                Assert.Empty(Storefront.Rows("store", "SELECT 1 FROM \"OrderProduct\" WHERE \"OrderProductID\" = @p0", orderProductId));
            }
        }

        /// <summary>
        /// Builds a purchase order with one line per id, quantity and unit price 1, and supplier_id
        /// set to the order product id. Header ids are derived from poOrderId, so a unique value
        /// keeps later lookups down to one row.
        /// </summary>
        internal static string PurchaseOrder(string poOrderId, params int[] orderProductIds)
        {
            return new JObject
            {
                ["header"] = new JObject { ["po_payload_id"] = "PL-" + poOrderId, ["po_order_id"] = poOrderId, ["po_order_date"] = "2026-12-14", ["order_request_id"] = "REQ-" + poOrderId },
                ["details"] = new JObject
                {
                    ["contact"] = new JObject { ["name"] = "Test Buyer", ["email"] = "po@example.com" },
                    ["ship_to"] = new JObject { ["address_name"] = "Dock", ["street"] = "5 Main St", ["city"] = "Albany", ["state"] = "NY", ["postalcode"] = "12207", ["country_code"] = "US" },
                    ["bill_to"] = new JObject { ["address_name"] = "Accounts", ["street"] = "9 Bank St", ["city"] = "Albany", ["state"] = "CA", ["postalcode"] = "12207", ["country"] = "Germany" }
                },
                ["items"] = new JArray(orderProductIds.Select((id, i) => new JObject { ["line_number"] = (i + 1).ToString(), ["quantity"] = "1", ["supplier_id"] = id.ToString(), ["unitprice"] = "1", ["uom"] = "EA" }))
            }.ToString();
        }

        [Fact]
        public void PurchaseOrderSubmitsTheOrderAndConfirmsIt()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var first = s.QuickAdd(101, 100);
                var second = s.QuickAdd(102, 1);
                var orderId = (int)s.Cart()["orderId"];
                // A Guid makes the PO number unique, so the LIKE search on confirmations matches
                // only this run.
                var po = "PO-" + Guid.NewGuid().ToString("N");
                var answer = JObject.Parse(s.PostForm("OrderPo.aspx", "params", PurchaseOrder(po, first, second)).Content.ReadAsStringAsync().Result);
                // The answer is the cart's order id, so the submitted order is the cart itself.
                Assert.Equal(orderId, (int)answer["response"]);

                // NOT IsCart checks that the cart became an order. The bill-to name is stored as
                // text, while state and country are stored as numbers.
                Assert.Equal(new object[] { "Accounts", 2, 2 }, Storefront.Rows("store", "SELECT \"Bill_Name\", \"Bill_State\", \"Bill_Country\" FROM \"Orders\" WHERE \"OrderID\" = @p0 AND NOT \"IsCart\"", orderId).Single());
                // The ship-to address goes to DeliveryTentative, not to the order row.
                Assert.Equal("Dock", Storefront.Rows("store", "SELECT \"Ship_Name\" FROM \"DeliveryTentative\" WHERE \"OrderID\" = @p0", orderId).Single()[0]);
                Assert.Single(Storefront.Rows("store", "SELECT 1 FROM \"OrderSubmissionEvent\" WHERE \"OrderID\" = @p0", orderId));
                // Single() expects exactly one stored confirmation mentioning this PO number; it
                // must name the order as ext_order_id and list both lines.
                var confirmation = JObject.Parse((string)Storefront.Rows("store", "SELECT \"Body\" FROM \"ReceivedConfirmation\" WHERE \"Body\" LIKE @p0", "%" + po + "%").Single()[0]);
                Assert.Equal(orderId.ToString(), (string)confirmation["params"]["confirmation"]["header"]["ext_order_id"]);
                Assert.Equal(2, confirmation["params"]["confirmation"]["items"].Count());
                Assert.Equal(new object[] { "po@example.com", orderId }, Storefront.Rows("punchout", "SELECT \"CustomerEmail\", \"uStoreOrderId\" FROM \"Orders\" WHERE \"PO_OrderId\" = @p0", po).Single());
                // After submission the user gets a different cart order.
                Assert.NotEqual(orderId, (int)s.Cart()["orderId"]);
            }
        }

        [Fact]
        public void ProofPreviewShowsTheProofPages()
        {
            using (var s = new Storefront())
            {
                s.SignIn();
                var card = Customize(s, 105, 11, "quantity=100&dial1=A&dial2=B&dial3=C");
                var page = s.Text("ProofPreview.aspx?opId=" + card + "&cId=1");
                // Two img tags mean the proof has two pages.
                Assert.Equal(2, Regex.Matches(page, "<img src=\"ProofHandler.ashx").Count);
                // Page numbers start at zero, so page=1 is the second page.
                var second = s.Send(HttpMethod.Get, "ProofHandler.ashx?opId=" + card + "&cId=1&page=1");
                Assert.Equal("image/png", second.Content.Headers.ContentType.MediaType);
                Assert.Equal(System.IO.File.ReadAllBytes(ImagesFolder + "proof-page2.png"), second.Content.ReadAsByteArrayAsync().Result);
                // A page beyond the proof falls back to the red thumbnail rather than an error.
                var missing = s.Send(HttpMethod.Get, "ProofHandler.ashx?opId=" + card + "&cId=1&page=5").Content.ReadAsByteArrayAsync().Result;
                Assert.Equal(System.IO.File.ReadAllBytes(ImagesFolder + "thumb-red.png"), missing);

                // A proof marked unsuccessful is served as the same fallback image.
                Storefront.Rows("store", "UPDATE \"Proof\" SET \"IsProofSuccessful\" = false WHERE \"OrderProductID\" = @p0", card);
                var failed = s.Send(HttpMethod.Get, "ProofHandler.ashx?opId=" + card + "&cId=1&page=0").Content.ReadAsByteArrayAsync().Result;
                Assert.Equal(System.IO.File.ReadAllBytes(ImagesFolder + "thumb-red.png"), failed);

                var outsidePunchout = Customize(s, 105, 11, "quantity=100&dial1=A&dial2=B&dial3=C", addToCart: false);
                // An order product that was never added to this punchout session is refused with
                // 403.
                Assert.Equal(HttpStatusCode.Forbidden, s.Send(HttpMethod.Get, "ProofHandler.ashx?opId=" + outsidePunchout + "&cId=1&page=0").StatusCode);
            }
        }
    }
}
