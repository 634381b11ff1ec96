/*
 * Inventory state shown for a product: an out-of-stock string, a message, and whether the user may
 * continue.
 */
using dalteTra.Logic.Localization;

namespace dalteTra.Logic.Models.ViewModel
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ProductInventoryInfo
    {
        [DataMember(Name = "outOfStock")]
        public string OutOfStock { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }

        [DataMember(Name = "allowContinue")]
        public bool AllowContinue { get; set; }
    }
}
