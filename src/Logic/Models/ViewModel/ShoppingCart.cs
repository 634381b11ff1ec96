/*
 * View model for the cart, holding totals and order product lines, which can be stored in and read
 * back from the ASP.NET session. Save stores the cart under a key supplied by the caller, and
 * GetBySessionID reads it back with that same key, so both calls must use the same string.
 */
using System.Collections.Generic;
using System.Web;

namespace dalteTra.Logic.Models.ViewModel
{
    using System.Collections;
    using System.Runtime.Serialization;

    using dalteTra.Logic.DAL.Repository.Dao;

    [DataContract]
    public class ShoppingCart
    {
        [DataMember(Name = "orderId")]
        public int OrderId { get; set; }

        [DataMember(Name = "subtotalPrice")]
        public decimal SubtotalPrice { get; set; }
        [DataMember(Name = "subTotalPriceFormatted")]
        public string SubTotalPriceFormatted { get; set; }
        [DataMember(Name = "shippingCharges")]
        public string ShippingCharges { get; set; }
        [DataMember(Name = "totalPrice")]
        public string TotalPrice { get; set; }
        /// <summary>
        /// Subtotal is an int, held alongside the decimal SubtotalPrice and its formatted string.
        /// </summary>
        [DataMember(Name = "subtotal")]
        public int Subtotal { get; set; }
        [DataMember(Name = "orderProducts")]
        public IEnumerable<OrderProduct> OrderProducts { get; set; }
        [DataMember(Name = "missingOrderProductIds")]
        public IEnumerable<string> MissingOrderProductIds { get; set; }

        public static ShoppingCart GetBySessionID(string sessionId)
        {
            // Returns null when the key has no entry or holds something other than a ShoppingCart;
            // HttpContext.Current must be set, so this works only inside a request.
            return HttpContext.Current.Session[sessionId] as ShoppingCart;
        }

        public void Save(string sessionId)
        {
            HttpContext.Current.Session[sessionId] = this;
        }
    }
}
