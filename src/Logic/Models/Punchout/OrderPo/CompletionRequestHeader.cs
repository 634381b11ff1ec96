/*
 * Data contract for a completion request header, naming the external order and notice ids, the PO
 * order and payload ids, the order request id and the notice date. NoticeDate is a plain string,
 * so its format is not checked here.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionRequestHeader
    {
        [DataMember(Name = "ext_order_id")]
        public string ExtOrderId { get; set; }

        [DataMember(Name = "ext_notice_id")]
        public string ExtNoticeId { get; set; }

        [DataMember(Name = "po_order_id")]
        public string PoOrderId { get; set; }

        [DataMember(Name = "po_payload_id")]
        public string PoPayloadId { get; set; }

        [DataMember(Name = "order_request_id")]
        public string OrderRequestId { get; set; }

        [DataMember(Name = "notice_date")]
        public string NoticeDate { get; set; }
    }
}
