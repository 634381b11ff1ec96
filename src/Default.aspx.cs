/*
 * Entry point for a punchout single sign-on request. HandlePunchoutSsoRequest checks the pos,
 * return_url and params values, turns the JSON params into a store customer, and saves that
 * customer under the session key. Page_Load then stores the session's return URL, replaces the
 * stored item list with the items in the request, asks the service for the shopping cart, and
 * redirects to the client app at index.html with a route and the session key. Later pages such as
 * Cancel rely on the customer and session records written here.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using dalteTra.Logic.Models;
using dalteTra.Logic.Models.Punchout.SsoRequest;
using dalteTra.Logic.BLL.Base;
using dalteTra.Logic.DAL.Repository.uStoreWsApi;

namespace dalteTra
{
    public partial class Default : PunchoutBasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //Handle the punch out data
                var request = this.HandlePunchoutSsoRequest();
                var products = request.PunchOutInputData.Body.Items;
                var sessionKey = request.SessionKey;

                //Add or update session
                PunchoutDbRepository.AddOrUpdateSession(sessionKey, request.ReturnUrl);

                //Add items to punchout.dbo.Item
                if (products.NotNullOrEmpty())
                {
                    //Remove all items first
                    PunchoutDbRepository.RemoveItems(sessionKey);

                    //Add items
                    foreach (var item in products)
                    {
                        // Each item is stored with its primary and secondary id. Because of the
                        // earlier removal, a repeated request replaces the list instead of adding
                        // duplicates. A request with no items leaves the stored list as it was.
                        PunchoutDbRepository.AddItem(sessionKey, item.PrimaryId, item.SecondaryId);
                    }
                }

                var service = new Service.Service();
                var result = service.GetShoppingCart(sessionKey);
                var cart = result.ShoppingCart;
                //route
                string initialRoute = string.Empty;
                // A cart with at least one order product opens the shopping cart view, and an
                // empty or missing cart opens home. For example, session key abc with two cart
                // items redirects to ~/index.html#/shoppingCart/abc.
                if (cart != null && cart.OrderProducts != null && cart.OrderProducts.Count() > 0)
                    initialRoute = "shoppingCart";
                else
                    initialRoute = "home";

                //Redirect to uStore punchout page
                Response.Redirect("~/index.html#/" + initialRoute + "/" + sessionKey, false);
            }
            catch (Exception exc)
            {
                Log.Error("Default.aspx", exc);
                // After logging, the exception is rethrown to ASP.NET's own error handling, not
                // turned into the JSON error body that Cancel writes.
                throw;
            }
        }

        private PunchOutSsoRequest HandlePunchoutSsoRequest()
        {
            string sessionKey = Request.Params["pos"];
            string returnUrl = Request.Params["return_url"];
            string parameters = Request.Params["params"];

            Log.InfoFormat("sessionKey(pos): '{0}'", sessionKey);
            Log.InfoFormat("url(return_url): '{0}'", returnUrl);
            Log.InfoFormat("parameters(params): '{0}'", parameters);

            // All three values are required, and a blank one stops the request with
            // ArgumentException, which Page_Load logs and rethrows.
            if (string.IsNullOrWhiteSpace(sessionKey) || string.IsNullOrWhiteSpace(returnUrl) || string.IsNullOrWhiteSpace(parameters))
            {
                Log.Error("Invalid SSO data");
                throw new ArgumentException("Invalid SSO data");
            }

            var ssoData = JsonConvert.DeserializeObject<SsoRequestData>(parameters);

            //Default user name
            string firstName = "PunchOut";
            string lastName = "User";
            // Names are split on single spaces, and a printable name, when present, overrides the
            // contact name. A one-word name such as "Ann" sets firstName before names[1] throws,
            // and the empty catch then keeps lastName as "User". A three-word name keeps only its
            // first two words.
            try
            {
                string[] names;
                if (!string.IsNullOrWhiteSpace(ssoData.Body.Contact.Name))
                {
                    names = ssoData.Body.Contact.Name.Split(' ');
                    firstName = names[0];
                    lastName = names[1];
                }
                if (!string.IsNullOrWhiteSpace(ssoData.Body.Data.UserPrintableName))
                {
                    names = ssoData.Body.Data.UserPrintableName.Split(' ');
                    firstName = names[0];
                    lastName = names[1];
                }
            }
            catch
            {
            }

            // Password and ExternalId are new GUIDs on every call, and uStoreUserId starts at 0.
            // The group name is the configured prefix followed by the SSO user group id, so prefix
            // "PO_" and group 7 give "PO_7".
            var customer = new Customer()
            {
                FirstName = firstName,
                LastName = lastName,
                Password = Guid.NewGuid().ToString(),
                Email = ssoData.Body.Contact.Email,
                uStoreUserId = 0,
                ExternalId = Guid.NewGuid().ToString(),
                SelectedCultureId = AppSettings.current.CultureID,
                CustomGroupName = AppSettings.current.GroupPrefix + ssoData.Body.Data.UserGroupID
            };
            // The anonymous object leaves out Password, so the generated password is not written
            // to the log.
            Log.Info("customer info: " + new
            {
                customer.FirstName,
                customer.LastName,
                customer.Email,
                customer.uStoreUserId,
                customer.ExternalId,
                customer.SelectedCultureId,
                customer.CustomGroupName
            }.ToJs());

            //Create the store user if needed and keep it for this session
            UserWSConsumer.EnsureStoreUserObtained(customer);
            // Keyed by session key; Utils.GetCartId later reads the customer back with
            // Customer.GetBySessionID to find the cart.
            customer.Save(sessionKey);

            return new PunchOutSsoRequest()
            {
                PunchOutInputData = ssoData,
                SessionKey = sessionKey,
                ReturnUrl = returnUrl
            };
        }
    }
}
