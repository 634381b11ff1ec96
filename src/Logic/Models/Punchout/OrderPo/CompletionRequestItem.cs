/*
 * Data contract for one line of a completion request: line number, quantity, part id, description,
 * price amounts, unit of measure and comment. Every field, including quantity and all money
 * values, is a string, so nothing is parsed as a number when the JSON is read, and values must be
 * parsed before any arithmetic.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionRequestItem
    {
        [DataMember(Name = "line_number")]
        public string LineNumber { get; set; }

        [DataMember(Name = "quantity")]
        public string Quantity { get; set; }

        [DataMember(Name = "aux_part_id")]
        public string AuxPartId { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "price")]
        public string Price { get; set; }

        [DataMember(Name = "subtotal")]
        public string Subtotal { get; set; }

        [DataMember(Name = "tax")]
        public string Tax { get; set; }

        [DataMember(Name = "discount")]
        public string Discount { get; set; }

        [DataMember(Name = "row_total")]
        public string RowTotal { get; set; }

        [DataMember(Name = "uom")]
        public string Uom { get; set; }

        [DataMember(Name = "comment")]
        public string Comment { get; set; }
    }
}
