/*
 * Parameters of a completion request: the order request id, the PO order id and a nested
 * confirmation object.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionRequestParams
    {
        [DataMember(Name = "order_request_id")]
        public string OrderRequestId { get; set; }

        [DataMember(Name = "po_order_id")]
        public string PoOrderId { get; set; }

        [DataMember(Name = "confirmation")]
        public CompletionRequestConfirmation Confirmation { get; set; }
    }
}
