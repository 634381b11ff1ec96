/*
 * Drives the site as a buyer's browser and as the procurement system, and reads its Postgres
 * databases directly. Each instance has a random session key and email, so tests do not share
 * carts or users. Each instance also has its own HttpClient with a cookie container and redirects
 * turned off. Call, Post, Cart and QuickAdd are layered on Send, and Rows opens a new connection
 * on every call. The assembly attribute turns off parallel tests, because every test hits the same
 * server and databases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dalteTra.Tests
{
    /// <summary>
    /// A buyer's browser and the procurement system against the program started by
    /// scripts/start.sh, with a look into its databases.
    /// </summary>
    public sealed class Storefront : IDisposable
    {
        public const string Site = "http://127.0.0.1:8088/";
        readonly HttpClient client;
        /// <summary>
        /// A "T" prefix followed by 32 hex digits, fixed for the instance's lifetime; repeated
        /// SignIn calls therefore reuse one session.
        /// </summary>
        public readonly string SessionKey = "T" + Guid.NewGuid().ToString("N");
        public readonly string Email = Guid.NewGuid().ToString("N") + "@example.com";
        public const string ReturnUrl = Site + "uStoreWSAPI/Confirmation.ashx";

        /// <summary>
        /// Redirects are not followed, so callers can read the Location header of a redirect
        /// themselves.
        /// </summary>
        public Storefront()
        {
            // No Referer header: the links the service builds point at this site without one.
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { Timeout = TimeSpan.FromMinutes(3) };
        }

        /// <summary>
        /// The items list is empty when no ids are given; each id becomes an object with a
        /// PrimaryId.
        /// </summary>
        public static string SsoParams(string email, params string[] itemIds)
        {
            return JsonConvert.SerializeObject(new
            {
                body = new
                {
                    data = new { UserPrintableName = "Test Buyer", UserGroupID = "Buyers" },
                    contact = new { email, name = "Test Buyer" },
                    items = itemIds.Select(id => new { PrimaryId = id }).ToArray()
                }
            });
        }

        /// <summary>Default.aspx as the procurement system calls it; answers the response.</summary>
        public HttpResponseMessage SignIn(params string[] itemIds)
        {
            // return_url is always included here, which is what separates this call from the
            // failing sign-in test.
            return Send(HttpMethod.Get, "Default.aspx?pos=" + SessionKey + "&return_url=" + Uri.EscapeDataString(ReturnUrl) + "&params=" + Uri.EscapeDataString(SsoParams(Email, itemIds)));
        }

        public HttpResponseMessage Send(HttpMethod method, string path, HttpContent content = null)
        {
            // A path starting with "http" is sent as is, and any other path is joined to Site;
            // .Result blocks until the reply arrives.
            return client.SendAsync(new HttpRequestMessage(method, path.StartsWith("http") ? path : Site + path) { Content = content }).Result;
        }

        public string Text(string path) { return Send(HttpMethod.Get, path).Content.ReadAsStringAsync().Result; }

        /// <summary>A GET operation of Service.svc with the session key.</summary>
        public JObject Call(string operation, object parameters = null)
        {
            // sessionKey goes in first, so a parameter property with the same name would overwrite
            // it.
            var query = new Dictionary<string, object> { { "sessionKey", SessionKey } };
            if (parameters != null)
                foreach (var p in parameters.GetType().GetProperties()) query[p.Name] = p.GetValue(parameters);
            // For example, GetProducts with productGroupId 10 becomes
            // Service/Service.svc/GetProducts?sessionKey=T…&productGroupId=10.
            var response = Send(HttpMethod.Get, "Service/Service.svc/" + operation + "?" + string.Join("&", query.Select(q => q.Key + "=" + Uri.EscapeDataString(q.Value.ToString()))));
            return JObject.Parse(response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>A wrapped JSON POST operation of Service.svc.</summary>
        public string Post(string operation, object body)
        {
            // The status code is not checked; the raw reply body is returned.
            return Send(HttpMethod.Post, "Service/Service.svc/" + operation, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).Content.ReadAsStringAsync().Result;
        }

        public JObject Cart()
        {
            // The service wraps its reply in GetShoppingCartResult, and the cart sits under
            // shoppingCart.
            return (JObject)JObject.Parse(Post("GetShoppingCart", new { sessionKey = SessionKey }))["GetShoppingCartResult"]["shoppingCart"];
        }

        public int QuickAdd(int productId, int quantity)
        {
            var r = Call("AddQuantityOfOrderProductToCart", new { productId, quantity });
            // An empty excMessage means the add succeeded; any other text fails the calling test
            // right away.
            Assert.Equal("", (string)r["excMessage"]);
            return Cart()["orderProducts"].Select(o => (int)o["orderProductID"]).Max();
        }

        public HttpResponseMessage PostForm(string path, string field, string value)
        {
            // Sends a single form field; the purchase order tests use it to send params.
            return Send(HttpMethod.Post, path, new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>(field, value) }));
        }

        public static List<object[]> Rows(string database, string sql, params object[] args)
        {
            // The database name picks punchout or store on the fixed local server; the search path
            // makes unqualified tables resolve to dbo.
            using (var connection = new NpgsqlConnection("Host=127.0.0.1;Port=55432;Username=postgres;Search Path=dbo;Database=" + database))
            {
                connection.Open();
                var cmd = new NpgsqlCommand(sql, connection);
                // Arguments bind by position, so @p0 is args[0], @p1 is args[1], and so on.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
                var rows = new List<object[]>();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        // GetValues copies every column of the current row into the array, in
                        // column order.
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                return rows;
            }
        }

        public int UserId
        {
            // Single throws unless exactly one store user has this instance's email.
            get { return (int)Rows("store", "SELECT \"UserID\" FROM \"Users\" WHERE \"Email\" = @p0", Email).Single()[0]; }
        }

        /// <summary>
        /// Only the HttpClient needs disposing, because each Rows call closes its own connection.
        /// </summary>
        public void Dispose() { client.Dispose(); }
    }
}
