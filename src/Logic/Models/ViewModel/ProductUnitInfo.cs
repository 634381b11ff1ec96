/*
 * Name of a product unit in singular and plural form, together with a Plural flag.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.ViewModel
{
    public class ProductUnitInfo
    {
        [DataMember(Name = "plural")]
        public bool Plural { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "pluralName")]
        public string PluralName { get; set; }
    }
}
