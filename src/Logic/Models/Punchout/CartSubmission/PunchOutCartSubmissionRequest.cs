/*
 * Outer wrapper that places a cart submission body under the body key.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.CartSubmission
{
    [DataContract]
    public class PunchOutCartSubmissionRequest
    {
        [DataMember(Name = "body")]
        public CartSubmissionRequestBody Body { get; set; }
    }
}
