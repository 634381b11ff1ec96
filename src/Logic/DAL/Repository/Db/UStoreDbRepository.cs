/*
 * A repository that reads and writes store data through a uStoreDbContext: addresses, delivery
 * tentatives, order billing fields, countries, states, products, cultures, pricing steps and
 * access control. Database work runs inside lambdas passed to RunQuery, each receiving the
 * context. Product reads share one pipeline: Products builds a filtered Product_Culture query,
 * projects it into ProductDAO, materializes it, then GetAdditionalProductInfo adds order rules by
 * parsing each product's pricing XML and calling the pricing-step procedure once per product.
 * Access filtering sends a list of ids to a SQL function as a table-valued parameter and keeps
 * only the allowed ones.
 */
namespace dalteTra.Logic.DAL.Repository.Db
{
    #region usings

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Xml;
    using BLL.Base;
    using DbContext;
    using Dao;
    using Models.Entities.uStoreDb;
    using Models.Enums;
    using Address = Models.Entities.uStoreDb.Address;

    #endregion

    /// <summary>
    /// Query and save operations over the store database, executed through the RunQuery helper of
    /// DbContextBase.
    /// </summary>
    public class UStoreDbRepository : DbContextBase<uStoreDbContext>
    {
        #region Address

        public Address GetUserAddress(int userId, int addressTypeID)
        {
            // Several addresses can match a user and type; ordering by AddressID descending picks
            // the one with the highest id. Returns null when none match.
            return RunQuery(db => db.Address.OrderByDescending(_ => _.AddressID).FirstOrDefault(_ => _.UserID.Value == userId && _.AddressTypeID == addressTypeID));
        }

        /// <summary>
        /// Upsert keyed on AddressID: if a row with that id exists it is updated, otherwise the
        /// given entity is inserted, so an id with no row (such as 0) adds a new address.
        /// </summary>
        public void SaveAddress(Address address)
        {
            RunQuery(db =>
            {
                var existing = db.Address.FirstOrDefault(_ => _.AddressID == address.AddressID);
                if (existing != null)
                {
                    // SetValues copies matching property values from the passed object onto the
                    // tracked row, so the passed object itself is never attached when updating.
                    db.Entry(existing).CurrentValues.SetValues(address);
                }
                else
                {
                    db.Address.Add(address);
                }
                db.SaveChanges();
                // The value is discarded; the lambda returns one only because RunQuery is given a
                // value-returning delegate.
                return true;
            });
        }
        #endregion

        #region DeliveryTentative

        public void AddDeliveryTentative(DeliveryTentative deliveryTentativeInfo)
        {
            RunQuery(db => {
                db.DeliveryTentative.Add(deliveryTentativeInfo);
                db.SaveChanges();
                return true;
            });
        }
        #endregion

        #region Order
        /// <summary>
        /// Overwrites every billing column of the order with the given address. The order must
        /// exist, because the assignments below dereference the lookup result.
        /// </summary>
        public void UpdateOrderBillAddress(int orderId, Address address)
        {
            RunQuery<bool>(db =>
            {
                var model = db.Orders.FirstOrDefault(_ => _.OrderID == orderId);
                model.Bill_Add1 = address.Address1;
                model.Bill_Add2 = address.Address2;
                model.Bill_AddressReference = address.AddressReference;
                model.Bill_City = address.City;
                model.Bill_Company = address.Company;
                model.Bill_Country = address.Country;
                model.Bill_Email = address.Email;
                model.Bill_Fax = address.Fax;
                // The billing name is taken from DisplayName, not from a separate name field.
                model.Bill_Name = address.DisplayName;
                model.Bill_Phone = address.Phone;
                model.Bill_State = address.State;
                model.Bill_Zip = address.Zip;

                db.SaveChanges();
                return true;
            });
        }

        #endregion

        #region Order_Delivery

        /// <summary>
        /// Returns (provider id, service id, rate id). The provider is found by the name "Manual
        /// Shipping" and the service by "Standard" within it, both compared case-insensitively; the
        /// rate id is fixed at 1 and never read from the database. Both rows must exist, since
        /// their ids are read directly from the lookups.
        /// </summary>
        public Tuple<int, int, int> GetDeliveryProviderInfo()
        {
            int DeliveryProviderID = 0;
            int DeliveryProviderServiceID = 0;
            int DeliveryProviderRateID = 1;
            RunQuery(db =>
            {
                DeliveryProviderID = db.DeliveryProvider.FirstOrDefault(_ => String.Compare(_.Name, "Manual Shipping", true) == 0).DeliveryProviderID;
                // Depends on DeliveryProviderID assigned by the previous statement, so the two
                // lookups must stay in this order.
                DeliveryProviderServiceID = db.DeliveryProviderService.FirstOrDefault(_ => (_.DeliveryProviderID == DeliveryProviderID) && (String.Compare(_.Name, "Standard", true) == 0)).DeliveryProviderServiceID;
                return true;
            });
            return Tuple.Create(DeliveryProviderID, DeliveryProviderServiceID, DeliveryProviderRateID);
        }
        #endregion

        #region Country
        public List<Country> GetCountryList()
        {

            return RunQuery(db =>
            {
                return db.Country.ToList();
            });
        }
        #endregion

        #region State

        public List<dalteTra.Logic.Models.Entities.uStoreDb.State> GetStateList()
        {
            return RunQuery(db =>
            {
                return db.State.ToList();
            });
        }
        #endregion

        #region  Products
        /// <summary>
        /// Shared product pipeline. Base rows: the store's culture row for each active, non-profile
        /// product that belongs to at least one active group of ProductGroupType 1. The caller's
        /// context is used, so the query runs inside the caller's RunQuery.
        /// </summary>
        IQueryable<ProductDAO> Products(
            uStoreDbContext db,
            int cultureId,
            int storeId,
            System.Linq.Expressions.Expression<Func<Product_Culture, bool>> productGroupFilter = null,
            System.Linq.Expressions.Expression<Func<Product_Culture, bool>> searchFilter = null,
            int productGroupId = 0)
        {
            var products = db.Product_Culture.Where(_ => _.Product.StoreID == storeId && _.CultureID == cultureId && _.Product.IsProfile == false
                && _.Product.StatusID == (int)uStoreStatus.Active && _.Product.ProductGroupMemberships.Where(pgm => pgm.ProductGroup.StatusID == (int)uStoreStatus.Active && pgm.ProductGroup.ProductGroupType == 1).Count() > 0);

            // When a group id is given, products are ordered by their DisplayOrder in that group;
            // the later Where filters keep this order.
            if (productGroupId > 0)
                products = products.OrderBy(_ => _.Product.ProductGroupMemberships.Where(__ => __.ProductGroupID == productGroupId).FirstOrDefault().DisplayOrder);

            if (productGroupFilter != null) products = products.Where(productGroupFilter);
            if (searchFilter != null) products = products.Where(searchFilter);

            // IsPack is true when PackTypeID is above 1; ProductUnitType then uses the pack type's
            // culture row, otherwise the item type's. RequireProofApproval needs both approval and
            // generation enabled. Dial keeps only dials with a row for the requested culture.
            var productsModel =
               products
                .Include(pc => pc.Product)
                .Include(pc => pc.Product.ProductInventories)
                .Include(pc => pc.Product.ProductUnit)
                .Include(pc => pc.Product.ProductUnit.PackType)
                .Include(pc => pc.Product.ProductUnit.PackType.ProductUnitType_Culture)
                .Include(pc => pc.Product.ProductUnit.ItemType)
                .Include(pc => pc.Product.ProductUnit.ItemType.ProductUnitType_Culture)
               .Select(_ => new ProductDAO
               {
                   ID = _.ProductID,
                   Name = _.Name,
                   CatalogNumber = _.Product.CatalogNo,
                   ShortDescrition = _.ShortDescription,
                   EnableProofGeneration = _.Product.EnableProofGeneration,
                   ProductInventory = _.Product.ProductInventories.FirstOrDefault(),
                   ProductUnitAmount = _.Product.ProductUnit.Amount,
                   RequireProofApproval = _.Product.EnableProofApproval && _.Product.EnableProofGeneration,
                   IsPack = _.Product.ProductUnit.PackTypeID.HasValue && _.Product.ProductUnit.PackTypeID > 1,
                   ProductUnitType = _.Product.ProductUnit.PackTypeID.HasValue && _.Product.ProductUnit.PackTypeID > 1
                       ? _.Product.ProductUnit.PackType.ProductUnitType_Culture.FirstOrDefault(pu => pu.CultureID == cultureId)
                       : _.Product.ProductUnit.ItemType.ProductUnitType_Culture.FirstOrDefault(pu => pu.CultureID == cultureId),
                   ProductUnitItemType = _.Product.ProductUnit.ItemType.ProductUnitType_Culture.FirstOrDefault(pu => pu.CultureID == cultureId),
                   Doc = _.Product.Docs.FirstOrDefault(pu => pu.ProductID == _.Product.ProductID),

                   Dial = _.Product.Dial.Where(pu => (pu.ProductID == _.ProductID) && pu.Dial_Culture.Any(q => q.CultureID == cultureId)),

                   PricingModelConfigXml = _.Product.PricingModelConfigXml,
                   PackType = _.Product.ProductUnit.PackType.ProductUnitType_Culture
                       .Where(pu => pu.CultureID == cultureId)
                       .Select(pu => new PackType { Name = pu.Name, PluralName = pu.PluralName }).FirstOrDefault(),
                   ItemType = _.Product.ProductUnit.ItemType.ProductUnitType_Culture
                       .Where(pu => pu.CultureID == cultureId)
                       .Select(pu => new ItemType { Name = pu.Name, PluralName = pu.PluralName }).FirstOrDefault(),
                   HasPricing = _.Product.HasPricing
               });

            // The projection is materialized first because the follow-up step issues its own query
            // per product.
            return GetAdditionalProductInfo(productsModel.ToList(), cultureId);
        }

        /// <summary>
        /// Adds order rules to each materialized product and returns the list wrapped with
        /// AsQueryable, so later operators run in memory rather than in SQL.
        /// </summary>
        IQueryable<ProductDAO> GetAdditionalProductInfo(List<ProductDAO> sourse, int cultureId)
        {
            foreach (var product in sourse)
            {
                // One stored procedure call per product, so a list of 50 products makes 50 extra
                // round trips.
                var pricingModelPriceStepList = GetPricingModelPriceStepList(product.ID, cultureId);

                int? maxUnitsPerOrder = null;
                CopiesType? copiesType = null;
                // Products stay changeable unless the copies-type rules below clear the flag; with
                // no CopiesTypeSelection node the flag is always true.
                bool changeable = true;
                if (product.PricingModelConfigXml != null)
                {
                    var xml = new XmlDocument();
                    // With no resolver, LoadXml does not fetch external resources such as DTDs
                    // referenced by the document.
                    xml.XmlResolver = null;
                    xml.LoadXml(product.PricingModelConfigXml);
                    if (xml != null)
                    {
                        var xmlMaxUnitsPerOrder = xml.DocumentElement.SelectSingleNode("MaxUnitsPerOrder");
                        XmlNode xmlCopiesTypeSelection = xml.DocumentElement.SelectSingleNode("CopiesTypeSelection");

                        if (xmlMaxUnitsPerOrder != null)
                        {
                            maxUnitsPerOrder = Utils.GetIntegerValue(xmlMaxUnitsPerOrder.InnerText);
                        }

                        if (xmlCopiesTypeSelection != null)
                        {
                            // Enum.Parse takes a member name or numeric string and throws
                            // ArgumentException for text that matches neither.
                            copiesType = ((CopiesType)Enum.Parse(typeof(CopiesType), xmlCopiesTypeSelection.InnerText));
                        }
                    }
                }


                if (copiesType != null)
                {
                    // product.Doc is dereferenced here, so a product with a copies type must have
                    // a document.
                    var isDoc_Calendar = product.Doc.DocTypeID == (int)DocumentType.KitDocument;
                    var _copiesType = copiesType.GetValueOrDefault();
                    var isSelected = copiesType == CopiesType.CustomerSelection && copiesType != null;

                    // For any copies type other than CustomerSelection the flag is recalculated:
                    // kit documents stay changeable only for ProcessJob, every other document
                    // becomes fixed.
                    if (_copiesType != CopiesType.CustomerSelection || copiesType == null || 
                        (isDoc_Calendar
                        && product.Doc.DocTypeID == (int)DocumentType.Static
                        && pricingModelPriceStepList != null 
                        && pricingModelPriceStepList.Count() == 0))
                    {
                        if (isDoc_Calendar)
                        {
                            changeable = (_copiesType == CopiesType.ProcessJob && copiesType != null);
                        }
                        else
                        {
                            changeable = false;
                        }
                    }
                }

                product.Changeable = changeable;
                product.CopiesType = copiesType;

                product.MaxUnitsPerOrder = maxUnitsPerOrder;

                // The first step's FromValue is the minimum, so steps starting at 10 and 50 give
                // 10; with no steps the minimum is 1. Step order is whatever the procedure
                // returns.
                product.MinUnitsPerOrder = pricingModelPriceStepList.Any() ? pricingModelPriceStepList[0].FromValue : 1;

                // Only steps flagged for the dropdown become options, each named by the step and
                // valued by its FromValue; Options is null, not empty, when no step is flagged.
                product.Options =
                    pricingModelPriceStepList.Any(q => q.isDisplayedInDropdown)
                        ? pricingModelPriceStepList.Where(q => q.isDisplayedInDropdown).Select(q => new ProductQuantityItemModel { Name = q.Name, Value = q.FromValue }).ToList()
                        : null;
            }

            return sourse.AsQueryable();
        }

        public List<ProductGroupMembership> GetProductGroupMemberShipsByProductIds(List<int> productIds)
        {
            return RunQuery(db =>
            {
                // The contains check on productIds becomes an IN list in SQL; an empty list yields
                // no rows.
                return db.ProductGroupMemberships.Where(
                    pgm => productIds.Any(_ => _ == pgm.ProductID) && pgm.ProductGroup.StatusID == (int)uStoreStatus.Active && pgm.ProductGroup.ProductGroupType == 1).ToList();
            });
        }

        public List<ProductDAO> SearchProducts(string searchQuery, int cultureId, int storeId)
        {
            // A null, empty or blank search falls back to the full product list.
            if (String.IsNullOrWhiteSpace(searchQuery)) return GetProducts(cultureId, storeId);
            return RunQuery(db =>
            {
                var searchQueryUpper = searchQuery.ToUpper();
                // Case-insensitive substring match on external id, catalog number, name, keywords,
                // short and full description; a match in any one field is enough. In SQL, a null
                // column simply fails to match.
                return Products(db, cultureId, storeId, null, _ => (
                    _.Product.ExternalId.ToUpper().Contains(searchQueryUpper) ||
                    _.Product.CatalogNo.ToUpper().Contains(searchQueryUpper) ||
                    _.Name.ToUpper().Contains(searchQueryUpper) ||
                    _.KeyWords.ToUpper().Contains(searchQueryUpper) ||
                    _.ShortDescription.ToUpper().Contains(searchQueryUpper) ||
                    _.Description.ToUpper().Contains(searchQueryUpper)))
                    .ToList();
            });
        }
        public List<ProductDAO> GetProducts(int cultureId, int storeId)
        {
            return RunQuery(db =>
            {
                return Products(db, cultureId, storeId).ToList();
            });
        }

        public List<ProductDAO> GetProductsByProductGroupId(int productGroupId, int cultureId, int storeId)
        {
            return RunQuery(db =>
            {
                // The group id serves twice: it filters to products with an active type-1
                // membership in that group and orders them by that group's DisplayOrder.
                return Products(db, cultureId, storeId, _ => _.Product.ProductGroupMemberships.Where(pgm => pgm.ProductGroupID == productGroupId && pgm.ProductGroup.StatusID == (int)uStoreStatus.Active && pgm.ProductGroup.ProductGroupType == 1).Count() > 0, null, productGroupId).ToList();
            });
        }

        public ProductDAO GetProduct(int productId, int cultureId, int storeId)
        {
            return RunQuery(db =>
            {
                // First throws InvalidOperationException when the product is absent or excluded by
                // the base filters, such as an inactive product in another store.
                return Products(db, cultureId, storeId, _ => _.Product.ProductID == productId).First();
            });
            #endregion
        }

        #region CultureInfo
        public List<CultureInfoListByStore> GetCultureList(int storeId)
        {
            return RunQuery(db =>
            {
                // Calls the stored procedure with the store id as its only parameter.
                return db.Database.SqlQuery<CultureInfoListByStore>("CultureInfo_ListByStore @StoreID", new SqlParameter("StoreID", storeId)).ToList();
            });
        }
        #endregion

        #region PricingModelPriceStep
        public List<PriceStep> GetPricingModelPriceStepList(int productId, int cultureId)
        {
            return RunQuery(db =>
            {
                // Runs once per product from GetAdditionalProductInfo.
                return db.Database.SqlQuery<PriceStep>("PricingModelPriceStep_List @ProductId, @CultureId", new SqlParameter("ProductId", productId), new SqlParameter("CultureId", cultureId)).ToList();
            });
        }
        #endregion

        #region Product
        public Product GetProduct(int productId)
        {
            return RunQuery(db =>
            {
                // Find returns an entity already tracked by the context without querying,
                // otherwise loads it, and returns null when no row has that key.
                return db.Products.Find(productId);
            });
        }
        #endregion

        #region ProductUnit
        public ProductUnit GetProductUnit(int productUnitId)
        {
            return RunQuery(db =>
            {
                return db.ProductUnits.Find(productUnitId);
            });
        }
        #endregion

        #region ProductGroup
        public List<ProductGroup> GetProductGroupList()
        {
            return RunQuery(db =>
            {
                return db.ProductGroups.ToList();
            });
        }
        #endregion

        #region ACL
        /// <summary>
        /// Groups and products share the same query; nothing here tells the SQL function which kind
        /// of id it receives.
        /// </summary>
        public List<int> FilterAllowedGroupIds(List<int> Ids, int userId, PermissionType permissionType)
        {
            return FilterAllowedEntityIdsWithSqlQuery(Ids, userId, permissionType);
        }

        public List<int> FilterAllowedProductIds(List<int> Ids, int userId, PermissionType permissionType)
        {
            return FilterAllowedEntityIdsWithSqlQuery(Ids, userId, permissionType);
        }

        /// <summary>
        /// Returns the subset of Ids that the user may access for the permission type in the
        /// configured store. An empty input returns an empty list without touching the database.
        /// </summary>
        private List<int> FilterAllowedEntityIdsWithSqlQuery(List<int> Ids, int userId, PermissionType permissionType)
        {

            DataTable table = new DataTable();
            List<int> resultIds = new List<int>();

            if (Ids.Any())
            {
                // The single int column named Id must match the BralaLia_IntList table type for
                // the structured parameter to bind.
                table.Columns.Add("Id", typeof(Int32));
                foreach (int i in Ids)
                    table.Rows.Add(i);

                var entityIDs = new SqlParameter("@EntityIDs", SqlDbType.Structured)
                {
                    Value = table,
                    TypeName = "BralaLia_IntList"
                };

                var userIdParameter = new SqlParameter("@UserID", userId);
                // The store id comes from application settings, not from the caller.
                var storeIdParameter = new SqlParameter("@StoreId", AppSettings.current.StoreID);
                var permissionTypeParameter = new SqlParameter("@PermissionTypeID", (int)permissionType);

                RunQuery(db =>
                {
                    // Rows with IsAccessAllowed false are dropped, and ids the function does not
                    // return are dropped as well; order follows the function's output.
                    resultIds =
                        db.Database.SqlQuery<TableValuedResult>("SELECT * FROM [dbo].[BralaLia_fn_ACL_IsAccessAllowedByList](@UserID, @StoreId, @PermissionTypeID, @EntityIDs)", userIdParameter,
                            storeIdParameter, permissionTypeParameter, entityIDs).Where(e => e.IsAccessAllowed).Select(e => e.EntityID).ToList();
                    return true;
                });
            }
            return resultIds;
        }
        #endregion
    }
}
