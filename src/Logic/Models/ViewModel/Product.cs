/*
 * View model for a catalog product, serialized with a mix of camelCase and PascalCase keys, so
 * JSON readers must match each key's exact case. It implements IIdentifiable through GetId, which
 * returns ID, and carries inventory info, quantity limits and options, item and pack types, and
 * flags for quick add, changeable state and pricing.
 */
namespace dalteTra.Logic.Models.ViewModel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using dalteTra.Logic.DAL.Repository.Dao;
    using dalteTra.Logic.Models.Entities;

    [DataContract]
    public class Product : IIdentifiable
    {
        [DataMember(Name = "id")]
        public int ID { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "productDetailsLink")]
        public string ProductDetailsLink { get; set; }

        [DataMember(Name = "productInventory")]
        public ProductInventoryInfo ProductInventory { get; set; }

        [DataMember(Name = "allowQuickAddToCart")]
        public bool AllowQuickAddToCart { get; set; }

        /// <summary>
        /// Nullable, so null means no store inventory quantity was given, which is distinct from a
        /// quantity of zero.
        /// </summary>
        [DataMember(Name = "storeInventoryQuantity")]
        public int? StoreInventoryQuantity { get; set; }

        /// <summary>
        /// MaxUnitsPerOrder may be null, while MinUnitsPerOrder is a plain int that defaults to 0
        /// when it is not set.
        /// </summary>
        [DataMember(Name = "MaxUnitsPerOrder")]
        public int? MaxUnitsPerOrder { get; set; }

        [DataMember(Name = "MinUnitsPerOrder")]
        public int MinUnitsPerOrder { get; set; }

        [DataMember(Name = "Options")]
        public IEnumerable<ProductQuantityItemModel> Options { get; set; }

        [DataMember(Name = "ItemType")]
        public ItemType ItemType { get; set; }

        [DataMember(Name = "PackType")]
        public PackType PackType { get; set; }

        [DataMember(Name = "Changeable")]
        public bool Changeable { get; set; }

        [DataMember(Name = "ItemQuantity")]
        public int ItemQuantity { get; set; }

        [DataMember(Name = "HasPricing")]
        public bool HasPricing { get; set; }

        public int GetId()
        {
            return this.ID;
        }
    }
}
