/*
 * Top-level completion response: a mode string, then a header, the money and address details, and
 * a list of line items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class PunchOutCompletionResponse
    {
        [DataMember(Name = "mode")]
        public string Mode { get; set; }

        [DataMember(Name = "header")]
        public CompletionResponseHeader Header { get; set; }

        [DataMember(Name = "details")]
        public CompletionResponseDetails Details { get; set; }

        [DataMember(Name = "items")]
        public List<CompletionResponseItem> Items { get; set; }
    }
}
