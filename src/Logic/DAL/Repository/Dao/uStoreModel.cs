/*
 * Plain data shapes for product information, with no behavior of their own. ProductDAO gathers one
 * product's inventory, unit types, document, dials, pricing flags, ordering limits and quantity
 * options into one object. ProductQuantityItemModel pairs a display name with an integer, and
 * ProductDAO.Options holds a sequence of them. PriceStep describes one price step by a Guid plus
 * product and culture ids and a starting value. PackType and ItemType each carry a singular and
 * plural name, which ProductDAO references for its pack and item wording.
 */
using System;
using System.Collections.Generic;
using dalteTra.Logic.Models.Entities.uStoreDb;
using dalteTra.Logic.Models.Enums;


namespace dalteTra.Logic.DAL.Repository.Dao
{
    /// <summary>
    /// Flat product record; every member is an auto-property, so nothing is validated or computed
    /// on assignment.
    /// </summary>
    public class ProductDAO
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string CatalogNumber { get; set; }
        public string ShortDescrition { get; set; }
        public ProductInventory ProductInventory { get; set; }
        /// <summary>
        /// ProductUnitType and ProductUnitItemType share the ProductUnitType_Culture type but are
        /// set independently.
        /// </summary>
        public ProductUnitType_Culture ProductUnitType { get; set; }
        public ProductUnitType_Culture ProductUnitItemType { get; set; }
        public ItemType ItemType { get; set; }
        public PackType PackType { get; set; }
        public Doc Doc { get; set; }
        public IEnumerable<Dial> Dial { get; set; }
        public bool EnableProofGeneration { get; set; }
        public bool IsPack { get; set; }
        public int ProductUnitAmount { get; set; }
        public bool RequireProofApproval { get; set; }
        public string PricingModelConfigXml { get; set; }
        /// <summary>
        /// Nullable, so a product can leave the upper limit unset, unlike MinUnitsPerOrder, which
        /// always holds an int and defaults to 0.
        /// </summary>
        public int? MaxUnitsPerOrder { get; set; }
        public int MinUnitsPerOrder { get; set; }
        public IEnumerable<ProductQuantityItemModel> Options { get; set; }
        /// <summary>
        /// Nullable, so null means no copies type was assigned.
        /// </summary>
        public CopiesType? CopiesType { get; set; }
        public bool Changeable { get; set; }
        public bool HasPricing { get; set; }

    }

    /// <summary>
    /// Name and value pair used as one entry of ProductDAO.Options.
    /// </summary>
    public class ProductQuantityItemModel
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }

    /// <summary>
    /// One price step, identified by PricingModelPriceStepUniqueID and tied to a product and
    /// culture.
    /// </summary>
    public class PriceStep
    {
        public Guid PricingModelPriceStepUniqueID { get; set; }
        public int ProductId { get; set; }
        public int CultureID { get; set; }
        public string Name { get; set; }
        public int FromValue { get; set; }
        public bool isDisplayedInDropdown { get; set; }
    }

    public class PackType
    {
        public string Name { get; set; }
        public string PluralName { get; set; }
    }

    public class ItemType
    {
        public string Name { get; set; }
        public string PluralName { get; set; }
    }
}
