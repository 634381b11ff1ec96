/*
 * Groups the header, the details and the list of line items of an order completion request into
 * one object, serialized as header, details and items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionRequestConfirmation
    {
        [DataMember(Name = "header")]
        public CompletionRequestHeader Header { get; set; }

        [DataMember(Name = "details")]
        public CompletionRequestDetails Details { get;set;  }

        [DataMember(Name = "items")]
        public List<CompletionRequestItem> Items { get; set; }
    }
}
