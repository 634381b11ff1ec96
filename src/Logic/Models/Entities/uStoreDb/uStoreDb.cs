/*
 * Entity Framework 6 classes that map rows of a store database: documents and their types,
 * products with their cultures, groups, units, inventory and documents, plus order billing data,
 * delivery providers, tentative deliveries, addresses, countries and provinces. Product is the
 * hub, since Doc, ProductInventory, Product_Culture and ProductGroupMembership each hold a
 * ProductID that EF pairs with their Product navigation by name convention. Attributes supply
 * table and column names, keys, key generation, lengths and required fields, which EF6 uses in the
 * model and checks on SaveChanges. Address, Orders, DeliveryTentative, Country and State declare
 * no navigation properties, so any links among them exist only as plain ID values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalteTra.Logic.Models.Entities.uStoreDb
{
    [Table("Doc")]
    public class Doc
    {
        /// <summary>
        /// Key by convention, because the name is the class name plus ID; as an int key with no
        /// other setting, EF treats it as a database identity column.
        /// </summary>
        public int DocID { get; set; }

        public int? StoreID { get; set; }

        /// <summary>
        /// EF6 validation on SaveChanges rejects a Doc whose Name is null, empty or longer than 50
        /// characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(200)]
        public string Description { get; set; }

        /// <summary>
        /// A plain integer with no DocType navigation, so EF models no relationship to DocType.
        /// </summary>
        public int DocTypeID { get; set; }

        /// <summary>
        /// Non-nullable and named like Product's key, so EF uses it as the foreign key behind the
        /// Product navigation and treats that relationship as required.
        /// </summary>
        public int ProductID { get; set; }

        public int? CampaignID { get; set; }

        public int? UProduceDocID { get; set; }

        [StringLength(1000)]
        public string StaticDocLocation { get; set; }

        public int? UProduceProofReferenceJobID { get; set; }

        public int? UProduceProductionReferenceJobID { get; set; }

        /// <summary>
        /// Strings without StringLength, such as this one, get no length check and map to
        /// nvarchar(max) under EF's default conventions.
        /// </summary>
        public string RecipientListSchemaXML { get; set; }

        public int StatusID { get; set; }

        [StringLength(1000)]
        public string StaticDocProofLocation { get; set; }

        public int ProofCountDefault { get; set; }

        public int ProofCountMax { get; set; }

        public bool? ProofAllowSelect { get; set; }

        public string DocumentXML { get; set; }

        public int? TemplateType { get; set; }

        [StringLength(50)]
        public string DocAggregationCriteria { get; set; }

        public string ProofTicket { get; set; }

        public string ProcessTicket { get; set; }

        [StringLength(1000)]
        public string DownloadOutput { get; set; }

        public int? ThumbnailTypeId { get; set; }

        public int? ThumbnailJobId { get; set; }

        public bool ManualThumbnailNames { get; set; }

        public bool AllowStaticProofDownload { get; set; }

        public int? PaperSizeID { get; set; }

        public int? MaxPages { get; set; }

        [StringLength(100)]
        public string DialNameUsedInNickName { get; set; }

        [StringLength(100)]
        public string BasePortName { get; set; }

        [StringLength(100)]
        public string DialNameForPortName { get; set; }

        public bool AllowWebContentProof { get; set; }

        public bool ShowReportsInOrderHistory { get; set; }

        public Guid DocUniqueID { get; set; }

        public string PagesXml { get; set; }

        [StringLength(500)]
        public string ProofCacheFolder { get; set; }

        /// <summary>
        /// Virtual so that EF6 proxies can load the Product on first access when lazy loading is
        /// on; the other virtual navigations below work the same way.
        /// </summary>
        public virtual Product Product { get; set; }
    }

    [Table("DocType")]
    public class DocType
    {
        /// <summary>
        /// The database never generates this key, so code inserting a DocType must set DocTypeID
        /// itself, and a repeated value fails at the primary key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DocTypeID { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(500)]
        public string Description { get; set; }

        public int DisplayOrder { get; set; }

        public int StatusID { get; set; }

        [StringLength(100)]
        public string Assembly { get; set; }

        [StringLength(100)]
        public string Class { get; set; }

        [StringLength(100)]
        public string AdminControlPath { get; set; }

        [StringLength(100)]
        public string CustomerControlPath { get; set; }

        [StringLength(100)]
        public string OrderDetailsControlPath { get; set; }

        [StringLength(50)]
        public string StringID { get; set; }
    }

    [Table("ProductInventory")]
    public class ProductInventory
    {
        private int? _storeInventoryQuantity;

        public int ProductInventoryID { get; set; }

        public int ProductID { get; set; }

        public bool InventoryEnabled { get; set; }

        public int? InventoryQuantity { get; set; }

        public int? SafetyQuantity { get; set; }

        public bool? UseInventoryInStore { get; set; }

        public bool? AllowOrderOutOfStock { get; set; }

        public bool? TriggerLowInventory { get; set; }

        public int? TriggerLowInventoryQuantity { get; set; }
        /// <summary>
        /// Computed on demand from the two nullable quantities, so the result is null when either
        /// one is null; InventoryQuantity 100 with SafetyQuantity 10 gives 90, and 5 with 10 gives
        /// -5, since nothing clamps it. As a method it is not mapped, and LINQ to Entities cannot
        /// translate it into SQL, so call it only on loaded objects.
        /// </summary>
        public int? GetStoreInventoryQuantity()
        {
            return InventoryQuantity - SafetyQuantity;
        }

        [StringLength(1000)]
        public string Comments { get; set; }

        public virtual Product Product { get; set; }
    }

    /// <summary>
    /// A two-value shape with no Table attribute or key attribute.
    /// </summary>
    public class TableValuedResult
    {
        public int EntityID { get; set; }
        public bool IsAccessAllowed { get; set; }
    }

    /// <summary>
    /// A three-value shape with no Table attribute or key attribute.
    /// </summary>
    public class CultureInfoListByStore
    {
        public int BaseCultureId { get; set; }
        public string FlagFileName { get; set; }
        public string NativeLanguageName { get; set; }
    }

    [Table("Orders")]
    public class Orders
    {
        /// <summary>
        /// Identity key: the database assigns OrderID on insert and EF reads it back after
        /// SaveChanges, so a value set beforehand is not sent.
        /// </summary>
        [Key]
        [Column("OrderID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int OrderID { get; set; }

        [Column("Bill_Name")]
        public string Bill_Name { get; set; }

        [Column("Bill_Company")]
        public string Bill_Company { get; set; }

        [Column("Bill_Email")]
        public string Bill_Email { get; set; }

        [Column("Bill_Add1")]
        public string Bill_Add1 { get; set; }

        [Column("Bill_Add2")]
        public string Bill_Add2 { get; set; }

        [Column("Bill_City")]
        public string Bill_City { get; set; }

        /// <summary>
        /// Billing state and country are nullable integers with no navigation, so this model ties
        /// them to no State or Country row.
        /// </summary>
        [Column("Bill_State")]
        public int? Bill_State { get; set; }

        [Column("Bill_Zip")]
        public string Bill_Zip { get; set; }

        [Column("Bill_Phone")]
        public string Bill_Phone { get; set; }

        [Column("Bill_Fax")]
        public string Bill_Fax { get; set; }

        [Column("Bill_Country")]
        public int? Bill_Country { get; set; }

        [Column("Bill_AddressReference")]
        public string Bill_AddressReference { get; set; }
    }

    [Table("Product")]
    public class Product
    {
        public Product()
        {
            // Collections start empty so code can Add to a new Product before it is saved; Dial is
            // not assigned here and is null on a Product built with new until something sets it.
            Product_Culture = new HashSet<Product_Culture>();
            ProductGroupMemberships = new HashSet<ProductGroupMembership>();
            ProductInventories = new HashSet<ProductInventory>();
            Docs = new HashSet<Doc>();
        }

        public int ProductID { get; set; }

        public int? StoreID { get; set; }

        public bool HasPricing { get; set; }

        public int StatusID { get; set; }

        public bool IsProfile { get; set; }

        public bool EnableProofGeneration { get; set; }

        public bool EnableProofApproval { get; set; }

        /// <summary>
        /// Non-nullable and named like ProductUnit's key, so it serves as the required foreign key
        /// for the ProductUnit navigation.
        /// </summary>
        public int ProductUnitID { get; set; }

        public string PricingModelConfigXml { get; set; }

        public virtual ProductUnit ProductUnit { get; set; }

        [StringLength(50)]
        public string CatalogNo { get; set; }

        [StringLength(50)]
        public string ExternalId { get; set; }

        public virtual ICollection<Product_Culture> Product_Culture { get; set; }

        public virtual ICollection<ProductGroupMembership> ProductGroupMemberships { get; set; }

        public virtual ICollection<ProductInventory> ProductInventories { get; set; }

        public virtual ICollection<Doc> Docs { get; set; }

        public virtual ICollection<Dial> Dial { get; set; }
    }

    [Table("ProductGroup")]
    public class ProductGroup
    {
        /// <summary>
        /// Starts the memberships empty, so a new group can take members before it is saved.
        /// </summary>
        public ProductGroup()
        {
            ProductGroupMemberships = new HashSet<ProductGroupMembership>();
        }

        public int ProductGroupID { get; set; }

        public int StoreID { get; set; }

        public int? CampaignID { get; set; }

        public int DisplayOrder { get; set; }

        public int CreatedLoginSessionID { get; set; }

        public DateTime CreatedDate { get; set; }

        public int ModifiedLoginSessionID { get; set; }

        public DateTime ModifiedDate { get; set; }

        public int StatusID { get; set; }

        [StringLength(250)]
        public string CustomHeaderUrl { get; set; }

        /// <summary>
        /// A nullable integer with no navigation, so EF models no link from a group to another
        /// group here.
        /// </summary>
        public int? ParentGroupID { get; set; }

        public int ProductGroupType { get; set; }

        public string ImageFileName { get; set; }

        public virtual ICollection<ProductGroupMembership> ProductGroupMemberships { get; set; }
    }

    [Table("ProductGroupMembership")]
    public class ProductGroupMembership
    {
        /// <summary>
        /// Together the two columns form the composite primary key, so a product appears at most
        /// once per group. EF6 needs the Column Order values to fix the key order, for example for
        /// Find(groupId, productId), and will not build the model from annotated composite keys
        /// without them. Each part also acts, by name, as the foreign key of the matching
        /// navigation below.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProductGroupID { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProductID { get; set; }

        public int DisplayOrder { get; set; }

        public virtual Product Product { get; set; }

        public virtual ProductGroup ProductGroup { get; set; }
    }

    [Table("ProductUnit")]
    public class ProductUnit
    {
        public int ProductUnitID { get; set; }

        public int Amount { get; set; }

        public int ItemTypeID { get; set; }

        public int? PackTypeID { get; set; }

        /// <summary>
        /// Two references to the same type need explicit foreign keys. ItemTypeID is non-nullable,
        /// so every unit has an item type, while the nullable PackTypeID makes the pack type
        /// optional.
        /// </summary>
        [ForeignKey("ItemTypeID")]
        public virtual ProductUnitType ItemType { get; set; }

        [ForeignKey("PackTypeID")]
        public virtual ProductUnitType PackType { get; set; }
    }

    [Table("ProductUnitType")]
    public class ProductUnitType
    {
        public ProductUnitType()
        {
            ItemTypeProductUnits = new HashSet<ProductUnit>();
            PackTypeProductUnits = new HashSet<ProductUnit>();
            ProductUnitType_Culture = new HashSet<ProductUnitType_Culture>();
        }

        public int ProductUnitTypeID { get; set; }

        public bool IsPack { get; set; }

        /// <summary>
        /// InverseProperty ties each collection to one ProductUnit reference; without it EF cannot
        /// tell which of the two foreign keys a collection follows.
        /// </summary>
        [InverseProperty("ItemType")]
        public virtual ICollection<ProductUnit> ItemTypeProductUnits { get; set; }

        [InverseProperty("PackType")]
        public virtual ICollection<ProductUnit> PackTypeProductUnits { get; set; }

        public virtual ICollection<ProductUnitType_Culture> ProductUnitType_Culture { get; set; }
    }

    [Table("ProductUnitType_Culture")]
    public class ProductUnitType_Culture
    {
        /// <summary>
        /// Explicit key, because the naming convention would look for ProductUnitType_CultureID and
        /// would not find this property.
        /// </summary>
        [Key]
        public int ProductUnitTypeCultureID { get; set; }

        /// <summary>
        /// Named like ProductUnitType's key, so it is the foreign key of the ProductUnitType
        /// navigation below.
        /// </summary>
        public int ProductUnitTypeID { get; set; }

        public int CultureID { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Both Name and PluralName are required and limited to 50 characters, and EF6 validation
        /// checks both on SaveChanges.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string PluralName { get; set; }

        [StringLength(500)]
        public string Description { get; set; }

        public virtual ProductUnitType ProductUnitType { get; set; }
    }

    /// <summary>
    /// No Table attribute, so the table name comes from the naming conventions of whichever context
    /// maps this class.
    /// </summary>
    public class Product_Culture
    {
        /// <summary>
        /// Explicit key for the same reason as in ProductUnitType_Culture: the convention would
        /// look for Product_CultureID.
        /// </summary>
        [Key]
        public int ProductCultureID { get; set; }

        public int ProductID { get; set; }

        public int CultureID { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        [StringLength(500)]
        public string ShortDescription { get; set; }

        public string Description { get; set; }

        [StringLength(200)]
        public string ProofApprovalText { get; set; }

        [StringLength(200)]
        public string ProofApprovalError { get; set; }

        [StringLength(200)]
        public string UEditHelpText { get; set; }

        public string KeyWords { get; set; }

        public virtual Product Product { get; set; }
    }


    [Table("DeliveryProvider")]
    public class DeliveryProvider
    {
        [Key]
        [Column("DeliveryProviderID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DeliveryProviderID { get; set; }

        [Column("Name")]
        public string Name { get; set; }
    }

    [Table("DeliveryProviderService")]
    public class DeliveryProviderService
    {
        [Key]
        [Column("DeliveryProviderServiceID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DeliveryProviderServiceID { get; set; }

        /// <summary>
        /// EF leaves computed columns out of its INSERT and UPDATE statements and reads them back
        /// after saving, so a DeliveryProviderID set in code is not written; no navigation to
        /// DeliveryProvider is declared.
        /// </summary>
        [Column("DeliveryProviderID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int DeliveryProviderID { get; set; }

        [Column("Name")]
        public string Name { get; set; }
    }

    [Table("DeliveryTentative")]
    public class DeliveryTentative
    {
        [Key]
        [Column("DeliveryTentativeID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DeliveryTentativeID { get; set; }

        [Column("OrderID")]
        public int OrderID { get; set; }

        /// <summary>
        /// Same type as Address.AddressID, with no navigation, so the link is only this value.
        /// </summary>
        [Column("PickupAddressID")]
        public long PickupAddressID { get; set; }

        /// <summary>
        /// Column attributes map these renamed properties onto their Ship_ columns. Renaming a
        /// property keeps the mapping as long as its attribute stays, but editing the attribute
        /// changes the column that EF queries.
        /// </summary>
        [Column("Ship_Name")]
        public string ShipName { get; set; }

        [Column("Ship_Company")]
        public string ShipCompany { get; set; }

        [Column("Ship_Add1")]
        public string ShipAddress1 { get; set; }

        [Column("Ship_Add2")]
        public string ShipAddress2 { get; set; }

        [Column("Ship_City")]
        public string ShipCity { get; set; }

        [Column("Ship_Country")]
        public int? ShipCountry { get; set; }

        [Column("Ship_State")]
        public int? ShipState { get; set; }

        [Column("Ship_Zip")]
        public string Ship_Zip { get; set; }

        [Column("Ship_Phone")]
        public string Ship_Phone { get; set; }

        [Column("Ship_Fax")]
        public string Ship_Fax { get; set; }

        [Column("DeliveryMethod")]
        public int DeliveryMethod { get; set; }

        [Column("DeliveryServiceID")]
        public int DeliveryServiceID { get; set; }

        [Column("DeliveryPrice")]
        public decimal DeliveryPrice { get; set; }

        [Column("Ship_AddressReference")]
        public string Ship_AddressReference { get; set; }

        [Column("ShippingTax")]
        public decimal? ShippingTax { get; set; }
    }

    [Table("Address")]
    public class Address
    {
        [Key]
        [Column("AddressID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long AddressID { get; set; }

        [Column("AddressTypeID")]
        public int? AddressTypeID { get; set; }

        /// <summary>
        /// Computed, like DeliveryProviderService.DeliveryProviderID: EF never writes CustomerID
        /// and refreshes it from the database after a save.
        /// </summary>
        [Column("CustomerID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int? CustomerID { get; set; }

        [Column("DisplayOrder")]
        public int? DisplayOrder { get; set; }

        [Column("Address1")]
        public string Address1 { get; set; }

        [Column("Address2")]
        public string Address2 { get; set; }

        [Column("City")]
        public string City { get; set; }

        [Column("State")]
        public int? State { get; set; }

        [Column("Zip")]
        public string Zip { get; set; }

        [Column("Phone")]
        public string Phone { get; set; }

        [Column("Fax")]
        public string Fax { get; set; }

        [Column("Country")]
        public int? Country { get; set; }

        [Column("LinkToAddressID")]
        public int? LinkToAddressID { get; set; }

        [Column("PersonName")]
        public string PersonName { get; set; }

        [Column("Company")]
        public string Company { get; set; }

        [Column("OrderId")]
        public int? OrderId { get; set; }

        [Column("StoreId")]
        public int? StoreId { get; set; }

        [Column("DisplayName")]
        public string DisplayName { get; set; }

        [Column("IsDefault")]
        public bool IsDefault { get; set; }

        [Column("StatusID")]
        public int StatusID { get; set; }

        [Column("UserGroupId")]
        public int? UserGroupId { get; set; }

        [Column("AddressReference")]
        public string AddressReference { get; set; }

        [Column("TaxRegistration")]
        public string TaxRegistration { get; set; }

        [Column("Email")]
        public string Email { get; set; }

        [Column("UserID")]
        public int? UserID { get; set; }

        [Column("ModifiedFromOrderID")]
        public int? ModifiedFromOrderID { get; set; }
    }

    [Table("Country")]
    public class Country
    {
        [Key]
        [Column("CountryID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CountryID { get; set; }

        [Column("Name")]
        public string Name { get; set; }

        [Column("Code")]
        public string Code { get; set; }

        [Column("DisplayOrder")]
        public int? DisplayOrder { get; set; }

        [Column("StatusID")]
        public int StatusID { get; set; }
    }

    /// <summary>
    /// The State class maps to the Province table, and its StateID key maps to the ProvinceID
    /// column, so the generated SQL uses the Province names.
    /// </summary>
    [Table("Province")]
    public class State
    {
        [Key]
        [Column("ProvinceID")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int StateID { get; set; }

        /// <summary>
        /// A plain value with no navigation to Country.
        /// </summary>
        [Column("CountryID")]
        public int CountryID { get; set; }

        [Column("Name")]
        public string Name { get; set; }

        [Column("Code")]
        public string Code { get; set; }

        [Column("DisplayOrder")]
        public int? DisplayOrder { get; set; }

        [Column("StatusID")]
        public int StatusID { get; set; }
    }

}
