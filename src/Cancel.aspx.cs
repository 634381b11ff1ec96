/*
 * Handles a user quitting the punchout session. It resolves the cart for the given session key and
 * deletes any order products that GetAvailableOrderProducts returns for it through the order
 * product web service. It then redirects the browser to the return URL stored for the session,
 * with redirect=1 added. Any exception is logged and written back as a JSON error body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dalteTra.Logic.Models;
using dalteTra.Logic.BLL.Base;

namespace dalteTra
{
    public partial class Cancel : PunchoutBasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                string sessionKey = Request.Params["sessionKey"];
                // Without a session key the page returns without deleting anything or redirecting.
                if (string.IsNullOrWhiteSpace(sessionKey)) return;

                int cartId = Utils.GetCartId(sessionKey);

                var session = PunchoutDbRepository.GetSession(sessionKey, false);
                List<OrderProductWS.OrderProduct> orderProducts = GetAvailableOrderProducts(cartId, sessionKey);
                if (orderProducts != null && orderProducts.Count > 0)
                {
                    //Remove generated OrderProduct items when user quits.
                    int[] opids = orderProducts.Select(db => db.OrderProductID).ToArray();

                    Log.InfoFormat("Delete Order Products: {0}", string.Join(", ", opids));
                    Logic.DAL.Repository.uStoreWsApi.OrderProductWSConsumer.DeleteOrderProducts(opids);
                }

                var returnUrl = session.ReturnUrl;
                // Picks the separator from whether the URL already has a query, so "back" becomes
                // "back?redirect=1" and "back?a=1" becomes "back?a=1&redirect=1".
                var redirectBackUrl = returnUrl + (returnUrl.IndexOf("?") == -1 ? "?" : "&") + "redirect=1";
                Log.InfoFormat("Redirect to {0}", redirectBackUrl);
                // Passing false lets the request finish normally instead of ending it with a
                // thread abort.
                Response.Redirect(redirectBackUrl, false);
            }
            catch (Exception exc)
            {
                Log.Error("Cancel Page Error", exc);
                // HandleError clears any buffered output and writes a JSON envelope holding the
                // exception's HResult and message.
                Response.HandleError(exc);
            }
        }
    }
}
