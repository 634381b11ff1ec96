/*
 * Shared helpers for the punchout pages. They map database products and service product groups
 * into view models, with localized inventory messages and quick-add rules. Other helpers build
 * absolute URLs, resolve a session's cart, and collect products recursively down a group tree. The
 * rest write JSON success or error envelopes to the response and handle small JSON and integer
 * conversions. Product mapping depends on GetFrontInventoryStatus to classify stock and on
 * AppSettings for the name formats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using dalteTra.Logic.Localization;
using dalteTra.Logic.Models;
using dalteTra.Logic.Models.Punchout;
using dalteTra.Logic.Models.ViewModel;
using Newtonsoft.Json;
using dalteTra.Logic.DAL.Repository.Dao;
using dalteTra.Logic.Models.Entities.uStoreDb;
using dalteTra.Logic.Models.Enums;
using dalteTra.Logic.DAL.Repository.uStoreWsApi;
using dalteTra.Logic.DAL.Repository.Db;

namespace dalteTra
{
    public static class Utils
    {
        /// <summary>
        /// Builds the view-model product from the database record. Name, description, inventory
        /// text and the quick-add flag are derived from the record; the order limits and options
        /// are copied across.
        /// </summary>
        public static dalteTra.Logic.Models.ViewModel.Product Convert(this ProductDAO product, Localization loc)
        {
            //GetProductsByProductGroupId
            Func<String, ProductInventory, ProductUnitType_Culture, String> checkInventoryAndGetMessage = (msg, productInventory, productUnitType) =>
            {
                // Without a unit type no stock text is produced. With quantity 1 and unit "box"
                // the text is the in-stock text followed by "1 box"; quantity 5 uses the plural
                // name instead.
                if (productUnitType != null)
                {
                    string msg1 = loc.ProductInventoryDetails_InStock_Text;
                    string unit = productInventory.InventoryQuantity == 1 ? productUnitType.Name : productUnitType.PluralName;
                    string msg2 = string.Format("{0} {1}", productInventory.InventoryQuantity, unit);
                    return string.Format("{0} {1}", msg1, msg2);
                }
                else
                {
                    return string.Empty;
                }
            };

            //ProductInventory
            Func<ProductInventory, ProductUnitType_Culture, ProductInventoryInfo> calInventoryInfo = (productInventory, productUnitType) =>
            {
                // These defaults describe an orderable product with no message, and a null
                // inventory record or a NotUsed status returns them unchanged.
                var productInventInfo = new Logic.Models.ViewModel.ProductInventoryInfo()
                {
                    OutOfStock = string.Empty,
                    Message = string.Empty,
                    AllowContinue = true
                };

                if (productInventory != null)
                {
                    //库存状态
                    var frontInventStatus = GetFrontInventoryStatus(productInventory);
                    switch (frontInventStatus)
                    {
                        case StoreFrontInventoryStatus.InstockAllowOrderAbove:
                            // In stock: the message shows the in-stock text with the quantity and
                            // unit.
                            productInventInfo.Message = checkInventoryAndGetMessage(loc.ProductInventoryDetails_DeliveryDelayed_Text, productInventory, productUnitType);
                            break;
                        case StoreFrontInventoryStatus.OutOfStockAllowOrder:
                            productInventInfo.Message = string.Format("{0} {1}", loc.ProductList_SoldOut, loc.ProductInventoryDetails_DeliveryDelayed_Text);
                            break;
                        // Both sold-out states block continuing and put the sold-out text in
                        // OutOfStock as well as in Message.
                        case StoreFrontInventoryStatus.InstockDisallowOrderAbove:
                        case StoreFrontInventoryStatus.OutOfStockDisallowOrder:
                            productInventInfo.Message = loc.ProductList_SoldOut;
                            productInventInfo.OutOfStock = loc.ProductList_SoldOut;
                            productInventInfo.AllowContinue = false;
                            break;
                    }
                }

                return productInventInfo;
            };


            var ssoProduct = (new Logic.Models.ViewModel.Product()
            {
                ID = product.ID,
                Name = product.DisplayNameFormatted(),
                Description = System.Web.HttpUtility.HtmlDecode(product.ShortDescrition),
                ProductDetailsLink = string.Format("ProductDetails.aspx?pid={0}", product.ID),

                ProductInventory = calInventoryInfo(product.ProductInventory, product.ProductUnitType)


            });

            // Stays null when the product has no inventory record.
            ssoProduct.StoreInventoryQuantity = product.ProductInventory?.GetStoreInventoryQuantity();

            // product.Doc and product.Dial are used without null checks, so both must be loaded on
            // the record.
            ssoProduct.AllowQuickAddToCart =
//Quick add when inventory is not tracked, out of stock purchases are allowed, or we have stock, and the product has no customer properties and requires no proof
(
    product.ProductInventory == null
    || product.ProductInventory.InventoryEnabled == false
    || product.ProductInventory.AllowOrderOutOfStock.GetValueOrDefault()
    || product.ProductInventory.GetStoreInventoryQuantity() > 0
)
&& product.RequireProofApproval == false //Hide plus button on products that require proof approval
&& product.Doc.DocTypeID == (int)DocumentType.Static //Not a template
&& (from pi in product.Dial where pi.VisibleToCustomer == true && pi.IsProperty == true && pi.StatusID == (int)uStoreStatus.Active select pi).ToList().Count == 0;


            //Modifier information.
            ssoProduct.MaxUnitsPerOrder = product.MaxUnitsPerOrder;
            ssoProduct.MinUnitsPerOrder = product.MinUnitsPerOrder;
            ssoProduct.Options = product.Options;
            ssoProduct.ItemType = product.ItemType;
            ssoProduct.PackType = product.PackType;
            ssoProduct.Changeable = product.Changeable;
            ssoProduct.ItemQuantity = product.ProductUnitAmount;
            ssoProduct.HasPricing = product.HasPricing;

            return ssoProduct;
        }

        public static StoreFrontInventoryStatus GetFrontInventoryStatus(ProductInventory productInventory)
        {
            // Available stock is quantity minus safety quantity. For example, 10 on hand with
            // safety 3 leaves 7 and counts as in stock, while 3 with safety 3 leaves 0 and is out
            // of stock. Disabled inventory is checked first, so these numbers are then ignored. A
            // null difference makes every comparison false and ends in the final else.
            int? inventActual = productInventory.InventoryQuantity - productInventory.SafetyQuantity;
            if (!productInventory.InventoryEnabled)
                return StoreFrontInventoryStatus.NotUsed;
            else if (inventActual > 0)
                return StoreFrontInventoryStatus.InstockAllowOrderAbove;
            else if (inventActual <= 0 && !productInventory.AllowOrderOutOfStock.GetValueOrDefault())
                return StoreFrontInventoryStatus.OutOfStockDisallowOrder;
            else if (inventActual <= 0 && productInventory.AllowOrderOutOfStock.GetValueOrDefault())
                return StoreFrontInventoryStatus.OutOfStockAllowOrder;
            else
                return StoreFrontInventoryStatus.OutOfStockDisallowOrder;
        }

        /// <summary>
        /// Copies id, parent id and name, and HTML-decodes the description.
        /// </summary>
        public static dalteTra.Logic.Models.ViewModel.ProductGroup Convert(this ProductGroupWS.ProductGroup productGroup)
        {
            return new Logic.Models.ViewModel.ProductGroup()
            {
                ID = productGroup.ProductGroupID,
                ParentID = productGroup.ParentGroupID,
                Name = productGroup.Name,
                Description = System.Web.HttpUtility.HtmlDecode(productGroup.Description)
            };
        }

        public static String ToAbsoluteUrl(string appRelativePath, string queryString)
        {
            var request = HttpContext.Current.Request;
            var protocol = "http";
            //Check if https
            if (request.IsSecureConnection)
            {
                protocol = "https";
            }
            var url = string.Format("{0}://{1}:{2}{3}", protocol, request.Url.Host, request.Url.Port, VirtualPathUtility.ToAbsolute(appRelativePath));
            if (!string.IsNullOrEmpty(queryString))
            {
                // The query string is appended after '?' as given, so callers pass it without a
                // leading '?'.
                url = url + "?" + queryString;
            }
            return url;
        }

        public static String ToAbsoluteUrl(string appRelativePath)
        {
            return ToAbsoluteUrl(appRelativePath, null);
        }

        public static int GetCartId(string sessionKey)
        {
            var customer = Customer.GetBySessionID(sessionKey);
            // Depends on a customer saved under this session key by Default.aspx; the cart is
            // found through that customer's store user id.
            return OrderWSConsumer.GetCartId(customer.uStoreUserId);
        }

        /// <summary>
        /// Depth-first: adds the products of group id, then recurses into each group in
        /// productGroupList whose ParentID equals id. Results accumulate in list, and the parent
        /// links must not form a cycle, or the recursion never ends.
        /// </summary>
        public static void CollectAllProductsByGroup(UStoreDbRepository repository, int id, int cultureId, List<Logic.Models.ViewModel.ProductGroup> productGroupList, List<Logic.Models.ViewModel.Product> list, Customer user)
        {
            Localization loc = Localization.Get(cultureId);

            var items = repository
                .GetProductsByProductGroupId(id, cultureId, AppSettings.current.StoreID)
                .Select(e => Convert(e, loc));

            list.AddRange(items);
            var groups = productGroupList.Where(e => e.ParentID == id);
            foreach (var group in groups)
                CollectAllProductsByGroup(repository, group.ID, cultureId, productGroupList, list, user);
        }

        private static void HandleResponse(HttpResponse response, string responseData)
        {
            // Clear discards any buffered output, so the body holds only the JSON.
            response.Clear();
            response.ContentType = "application/json; charset=utf-8";
            response.Write(responseData);
        }

        /// <summary>
        /// The error envelope carries the exception's HResult as the code and its message, and
        /// Response is left unset.
        /// </summary>
        public static void HandleError(this HttpResponse response, Exception exc)
        {
            HandleResponse(response, JsonConvert.SerializeObject(
            new PunchOutResponse<Object>()
            {
                Error = new PunchoutError()
                {
                    Code = exc.HResult,
                    Message = exc.Message
                }
            }));
        }

        public static void HandleSuccessResult<T>(this HttpResponse response, T data)
        {
            HandleResponse(response, JsonConvert.SerializeObject(
            new PunchOutResponse<T>()
            {
                Response = data
            }));
        }

        /// <summary>
        /// Treats null the same as an empty sequence.
        /// </summary>
        public static bool NotNullOrEmpty<T>(this IEnumerable<T> collection)
        {
            return (collection != null && collection.Any());
        }

        public static string ProductNameFormatted(string format, ProductDAO product)
        {
            // The format receives the name as {0} and the catalog number as {1}. For example, "{1}
            // - {0}" with name Card and number 42 gives "42 - Card". A blank format or catalog
            // number returns the plain name.
            if (!string.IsNullOrWhiteSpace(product.CatalogNumber) && !string.IsNullOrWhiteSpace(format))
                return string.Format(format, product.Name, product.CatalogNumber);
            return product.Name;
        }

        public static string DisplayNameFormatted(this ProductDAO product)
        {
            return Utils.ProductNameFormatted(AppSettings.current.DisplayProductNameFormat, product);
        }

        public static string SubmitPONameFormatted(this ProductDAO product)
        {
            return Utils.ProductNameFormatted(AppSettings.current.SubmitPOProductNameFormat, product);
        }

        public static string ToJs(this object o)
        {
            // Returns null for a null object rather than the JSON text "null".
            if (o == null)
                return null;
            return JsonConvert.SerializeObject(o);
        }

        public static T FromJs<T>(this string js) where T : new()
        {
            // Blank input yields a new default instance instead of a deserialization attempt.
            if (string.IsNullOrWhiteSpace(js))
                return new T();
            return JsonConvert.DeserializeObject<T>(js);
        }

        public static int? GetIntegerValue(object obj)
        {
            int? value = null;
            int valueint;
            // Accepts anything whose ToString parses as an int, so both 42 and "42" give 42. Null,
            // DBNull, "4.5" and "abc" give null.
            if (obj != null && obj != DBNull.Value && int.TryParse(obj.ToString(), out valueint))
            {
                value = valueint;
            }

            return value;
        }

        public enum StoreFrontInventoryStatus
        {
            // 库存功能未启用，表示不使用库存功能
            NotUsed = 0,
            InstockAllowOrderAbove = 1,
            InstockDisallowOrderAbove = 2,
            // 缺货状态下，但可以下订单
            OutOfStockAllowOrder = 3,
            // 缺货状态下，不可下订单
            OutOfStockDisallowOrder = 4,

        }
    }
}
