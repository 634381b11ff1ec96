/*
 * One line of a completion response, with line number, quantity, supplier and auxiliary supplier
 * ids, unit price, description and unit of measure, all held as strings.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionResponseItem
    {
        [DataMember(Name = "line_number")]
        public string LineNumber { get; set; }
        [DataMember(Name = "quantity")]
        public string Quantity { get; set; }
        [DataMember(Name = "supplier_id")]
        public string SupplierId { get; set; }
        [DataMember(Name = "supplier_aux_id")]
        public string SupplierAuxId { get; set; }
        [DataMember(Name = "unitprice")]
        public string UnitPrice { get; set; }
        [DataMember(Name = "description")]
        public string Description { get; set; }
        [DataMember(Name = "uom")]
        public string Uom { get; set; }
    }
}
