/*
 * Data contract for the money and party details of a completion response. Currency, total,
 * shipping, tax and discount are strings, each amount paired with a title string, and ShipTo and
 * BillTo reuse the same address contract alongside a single contact.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionResponseDetails
    {
        [DataMember(Name = "currency")]
        public string Currency { get; set; }
        [DataMember(Name = "total")]
        public string Total { get; set; }
        [DataMember(Name = "shipping")]
        public string Shipping { get; set; }
        [DataMember(Name = "shipping_title")]
        public string ShippingTitle { get; set; }
        [DataMember(Name = "tax")]
        public string Tax { get; set; }
        [DataMember(Name = "tax_title")]
        public string TaxTitle { get; set; }
        [DataMember(Name = "discount")]
        public string Discount { get; set; }
        [DataMember(Name = "discount_title")]
        public string DiscountЕitle { get; set; }

        /// <summary>
        /// The two addresses are separate objects, and either stays null when its key is absent.
        /// </summary>
        [DataMember(Name = "ship_to")]
        public CompletionResponseAddressInfo ShipTo { get; set; }

        [DataMember(Name = "bill_to")]
        public CompletionResponseAddressInfo BillTo { get; set; }

        [DataMember(Name = "contact")]
        public CompletionResponseContact Contact { get; set; }
    }
}
