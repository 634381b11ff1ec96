/*
 * View model for a product group: an id, an optional parent id, a name, a description, its
 * products and an image as a Base64 string. ParentID is nullable, so a group need not have a
 * parent.
 */
using System.Collections.Generic;

namespace dalteTra.Logic.Models.ViewModel
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ProductGroup
    {
        [DataMember(Name = "id")]
        public int ID { get; set; }

        [DataMember(Name = "parentId")]
        public int? ParentID { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "products")]
        public List<Product> Products { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "imageBase64")]
        public string ImageBase64 { get; set; }
    }
}
