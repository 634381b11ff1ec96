/*
 * Data contracts for one cart submission line and the product properties attached to it, each
 * member bound to a fixed snake_case key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using dalteTra.Logic.DAL.Repository.Dao;

namespace dalteTra.Logic.Models.Punchout.CartSubmission
{
    [DataContract]
    public class CartSubmissionRequestItem
    {
        [DataMember(Name = "quantity")]
        public int Quantity { get; set; }

        [DataMember(Name = "supplierid")]
        public string Supplierid { get; set; }

        [DataMember(Name = "supplierauxid")]
        public string Supplierauxid { get; set; }

        /// <summary>
        /// Unit price is kept as a string, unlike the decimal Total on the request body.
        /// </summary>
        [DataMember(Name = "unitprice")]
        public string Unitprice { get; set; }

        [DataMember(Name = "currency")]
        public string Currency { get; set; }

        [DataMember(Name = "classification")]
        public string Classification { get; set; }

        [DataMember(Name = "classdomain")]
        public string Classdomain { get; set; }

        [DataMember(Name = "uom")]
        public string Uom { get; set; }

        /// <summary>
        /// Nullable, so an absent pack_size stays null instead of becoming 0.
        /// </summary>
        [DataMember(Name = "pack_size")]
        public int? PackSize { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "language")]
        public string Language { get; set; }
        
        [DataMember(Name = "binding")]
        public string Binding { get; set; }

        [DataMember(Name = "line_number")]
        public string LineNumber { get; set; }

        [DataMember(Name = "proof_url")]
        public string ProofURL { get; set; }

        /// <summary>
        /// Each entry is a PropertyInfo carrying its own external id, name and value.
        /// </summary>
        [DataMember(Name = "product_properties")]
        public List<PropertyInfo> ProductProperties { get; set; }
    }

    /// <summary>
    /// Carries no DataContract attributes, so its public properties serialize under their own C#
    /// names rather than under snake_case keys.
    /// </summary>
    public class PropertyInfo
    {
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// IsProperty is text here, not a bool like Dial.IsProperty.
        /// </summary>
        public string IsProperty { get; set; }
    }
}
