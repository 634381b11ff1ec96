/*
 * Data contract for the body of a punchout cart submission, carrying edit mode, line items, total,
 * tax and currency under snake_case JSON names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.CartSubmission
{
    [DataContract]
    public class CartSubmissionRequestBody
    {
        [DataMember(Name = "edit_mode")]
        public int EditMode { get; set; }

        [DataMember(Name = "items")]
        public List<CartSubmissionRequestItem> Items { get; set; }

        [DataMember(Name = "total")]
        public decimal Total { get; set; }

        [DataMember(Name = "tax")]
        public decimal Tax { get; set; }

        [DataMember(Name = "currency")]
        public string Currency { get; set; }
    }
}
