/*
 * Top-level completion request sent as JSON: an apikey, a version string, and the params object
 * that holds the order ids and the confirmation.
 */
using System;
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class PunchOutCompletionRequest
    {
        [DataMember(Name = "apikey")]
        public string ApiKey { get; set; }

        [DataMember(Name = "version")]
        public string Version { get; set; }

        [DataMember(Name = "params")]
        public CompletionRequestParams Params { get; set; }
    }
}
