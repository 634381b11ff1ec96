/*
 * Data contract for a completion response header: sender and receiver domain and identity, the PO
 * payload id, order id, date and type, and the order request id. Property names repeat the
 * snake_case JSON keys exactly, and the order date is kept as an unparsed string.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionResponseHeader
    {
        [DataMember(Name = "from_domain")]
        public string from_domain { get; set; }
        [DataMember(Name = "from_identity")]
        public string from_identity { get; set; }
        [DataMember(Name = "to_domain")]
        public string to_domain { get; set; }
        [DataMember(Name = "to_identity")]
        public string to_identity { get; set; }
        [DataMember(Name = "po_payload_id")]
        public string po_payload_id { get; set; }
        [DataMember(Name = "po_order_id")]
        public string po_order_id { get; set; }
        [DataMember(Name = "po_order_date")]
        public string po_order_date { get; set; }
        [DataMember(Name = "po_order_type")]
        public string po_order_type { get; set; }
        [DataMember(Name = "order_request_id")]
        public string order_request_id { get; set; }
    }
}
