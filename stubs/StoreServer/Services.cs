// Stand-in for the store server's SOAP services: one ASMX service per contract that the storefront
// calls, with the operations it calls, answering with the storefront's own proxy data classes
// computed from the store stand-in database.
using System;
using System.Linq;
using System.Web;
using System.Web.Services;

namespace StoreServer
{
    [WebService(Namespace = "uStoreWSAPI")]
    public class UserWS : WebService
    {
        [WebMethod]
        public dalteTra.UserWS.User GetUserByEmail(string username, string password, string email)
        {
            return Store.Query("SELECT \"UserID\" FROM \"Users\" WHERE \"Email\" = @p0", r => new dalteTra.UserWS.User { UserID = r.Get<int>("UserID") }, email).FirstOrDefault();
        }

        [WebMethod]
        public int AddUser(string username, string password, string firstName, string lastName, string email, string userPassword, string externalId)
        {
            return (int)Store.Scalar("INSERT INTO \"Users\" (\"Email\", \"FirstName\", \"LastName\", \"Password\", \"ExternalID\") VALUES (@p0, @p1, @p2, @p3, @p4) RETURNING \"UserID\"",
                email, firstName, lastName, userPassword, externalId);
        }

        [WebMethod]
        public string GetSingleSignonUrlToProductDetails(string username, string password, string email, int productId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId)
        {
            return CustomizeUrl(email, productId, 0, cultureId, addToCartUrl, cancelUrl);
        }

        [WebMethod]
        public string GetSingleSignonUrlToFinalizePage(string username, string password, string email, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId)
        {
            return CustomizeUrl(email, 0, orderProductId, cultureId, addToCartUrl, cancelUrl);
        }

        [WebMethod]
        public string GetSingleSigonUrlToOrderWizard(string username, string password, string email, int productId, int orderProductId, int cultureId, string addToCartUrl, string logoutUrl, string cancelUrl, int currencyId)
        {
            return CustomizeUrl(email, productId, orderProductId, cultureId, addToCartUrl, cancelUrl);
        }

        string CustomizeUrl(string email, int productId, int orderProductId, int cultureId, string addToCartUrl, string cancelUrl)
        {
            var request = Context.Request;
            return string.Format("{0}://{1}{2}/Customize.ashx?email={3}&productId={4}&orderProductId={5}&cultureId={6}&addToCartUrl={7}&cancelUrl={8}",
                request.Url.Scheme, request.Url.Authority, request.ApplicationPath.TrimEnd('/'), HttpUtility.UrlEncode(email), productId, orderProductId, cultureId,
                HttpUtility.UrlEncode(addToCartUrl), HttpUtility.UrlEncode(cancelUrl));
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class UserGroupWS : WebService
    {
        const string Select = "SELECT g.\"UserGroupID\", g.\"Name\" FROM \"UserGroup\" g ";

        static dalteTra.UserGroupWS.UserGroup Map(System.Data.IDataRecord r)
        {
            return new dalteTra.UserGroupWS.UserGroup { UserGroupID = r.Get<int>("UserGroupID"), Name = r.Get<string>("Name") };
        }

        [WebMethod]
        public dalteTra.UserGroupWS.UserGroup[] GetUserGroupListForUser(string username, string password, int userId)
        {
            return Store.Query(Select + "JOIN \"UserGroupMembership\" m ON m.\"UserGroupID\" = g.\"UserGroupID\" WHERE m.\"UserID\" = @p0 ORDER BY 1", Map, userId).ToArray();
        }

        [WebMethod]
        public dalteTra.UserGroupWS.UserGroup[] GetUserGroupList(string username, string password)
        {
            return Store.Query(Select + "ORDER BY 1", Map).ToArray();
        }

        [WebMethod]
        public void RemoveUserFromGroup(string username, string password, int userId, int userGroupId)
        {
            Store.Execute("DELETE FROM \"UserGroupMembership\" WHERE \"UserID\" = @p0 AND \"UserGroupID\" = @p1", userId, userGroupId);
        }

        [WebMethod]
        public void AddUserToGroup(string username, string password, int userId, int userGroupId)
        {
            Store.Execute("INSERT INTO \"UserGroupMembership\" (\"UserID\", \"UserGroupID\") VALUES (@p0, @p1) ON CONFLICT DO NOTHING", userId, userGroupId);
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class StoreWS : WebService
    {
        [WebMethod]
        public dalteTra.StoreWS.Store GetStore(string username, string password, int storeId, int cultureId)
        {
            return Store.Query("SELECT * FROM \"Store\" WHERE \"StoreID\" = @p0", r => new dalteTra.StoreWS.Store
            {
                StoreID = r.Get<int>("StoreID"), PrimaryCurrencyID = r.Get<int>("PrimaryCurrencyID"),
                RegisteredUsersGroupId = r.Get<int>("RegisteredUsersGroupId"), PickupAddressID = r.Get<long>("PickupAddressID")
            }, storeId).FirstOrDefault();
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class CurrencyWS : WebService
    {
        [WebMethod]
        public dalteTra.CurrencyWS.CurrencyInfo GetCurrency(string username, string password, int currencyId)
        {
            return Store.Query("SELECT * FROM \"Currency\" WHERE \"CurrencyID\" = @p0",
                r => new dalteTra.CurrencyWS.CurrencyInfo { Abbreviation = r.Get<string>("Abbreviation"), Symbol = r.Get<string>("Symbol") }, currencyId).FirstOrDefault();
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class OrderWS : WebService
    {
        [WebMethod]
        public int GetCartId(string username, string password, int storeId, int customerId)
        {
            return Store.CartId(storeId, customerId);
        }

        /// <summary>The tax amount is the store's rate on the subtotal of the order's products.</summary>
        [WebMethod]
        public dalteTra.OrderWS.Order GetOrder(string username, string password, int orderId, int cultureId)
        {
            return Store.Query("SELECT o.*, COALESCE((SELECT SUM(op.\"ProductPriceSubtotal\") FROM \"OrderProduct\" op WHERE op.\"OrderID\" = o.\"OrderID\" AND NOT op.\"IsDraft\"), 0) AS subtotal, " +
                "s.\"TaxRate\" FROM \"Orders\" o JOIN \"Store\" s ON s.\"StoreID\" = o.\"StoreID\" WHERE o.\"OrderID\" = @p0", r => new dalteTra.OrderWS.Order
            {
                OrderID = r.Get<int>("OrderID"), EncryptedOrderID = r.Get<int>("EncryptedOrderID"), StoreID = r.Get<int>("StoreID"), UserID = r.Get<int>("UserID"),
                CustomerID = r.Get<int>("UserID"), TaxAmount = Math.Round(r.Get<decimal>("subtotal") * r.Get<decimal>("TaxRate"), 2)
            }, orderId).FirstOrDefault();
        }

        /// <summary>The listed products become the order; the others move to the user's next cart.</summary>
        [WebMethod]
        public void SubmitOrderProducts(string username, string password, int orderId, int[] orderProductIds)
        {
            Store.Execute("UPDATE \"Orders\" SET \"IsCart\" = false, \"DateOrderCreated\" = now() WHERE \"OrderID\" = @p0", orderId);
            var order = GetOrder(username, password, orderId, 0);
            Store.Execute("UPDATE \"OrderProduct\" SET \"OrderID\" = @p1 WHERE \"OrderID\" = @p0 AND NOT (\"OrderProductID\" = ANY(@p2))",
                orderId, Store.CartId(order.StoreID, order.UserID), orderProductIds ?? new int[0]);
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class OrderProductWS : WebService
    {
        static dalteTra.OrderProductWS.OrderProduct Map(System.Data.IDataRecord r)
        {
            var quantity = r.Get<int>("QuantityPerRecipient");
            var recipients = r.Get<int>("NumRecipients");
            return new dalteTra.OrderProductWS.OrderProduct
            {
                OrderProductID = r.Get<int>("OrderProductID"), OrderID = r.Get<int>("OrderID"), ProductID = r.Get<int>("ProductID"),
                QuantityPerRecipient = quantity, NumRecipients = recipients, TotalQuantity = quantity * recipients,
                ProductUnitPrice = r.Get<decimal>("ProductUnitPrice"),
                ProductPriceSubtotal = r.Get<decimal>("ProductPriceSubtotal"), DeliveryPrice = r.Get<decimal>("DeliveryPrice"),
                TotalPrice = r.Get<decimal>("ProductPriceSubtotal") + r.Get<decimal>("DeliveryPrice"), RecipientListID = -1, DateAdded = r.Get<DateTime>("DateAdded")
            };
        }

        [WebMethod]
        public int CreateOrderProduct(string username, string password, int productId, int orderId)
        {
            return Store.CreateOrderProduct(productId, orderId);
        }

        [WebMethod]
        public void AddQuantityOfOrderProductToCart(string username, string password, int orderProductId, int orderId, int quantity)
        {
            Store.Execute("UPDATE \"OrderProduct\" SET \"OrderID\" = @p1 WHERE \"OrderProductID\" = @p0", orderProductId, orderId);
            Store.SetQuantity(orderProductId, quantity);
        }

        [WebMethod]
        public void SetDelivery(string username, string password, int orderProductId, int deliveryMethod, int deliveryServiceId)
        {
            Store.Execute("UPDATE \"OrderProduct\" SET \"DeliveryMethod\" = @p1, \"DeliveryServiceID\" = @p2 WHERE \"OrderProductID\" = @p0", orderProductId, deliveryMethod, deliveryServiceId);
        }

        [WebMethod]
        public dalteTra.OrderProductWS.OrderProduct GetOrderProduct(string username, string password, int orderProductId)
        {
            return Store.Query("SELECT * FROM \"OrderProduct\" WHERE \"OrderProductID\" = @p0", Map, orderProductId).FirstOrDefault();
        }

        [WebMethod]
        public dalteTra.OrderProductWS.OrderProduct[] GetOrderProductList(string username, string password, int orderId, bool isReturnDrafts)
        {
            return Store.Query("SELECT * FROM \"OrderProduct\" WHERE \"OrderID\" = @p0 AND (@p1 OR NOT \"IsDraft\") ORDER BY \"OrderProductID\"", Map, orderId, isReturnDrafts).ToArray();
        }

        [WebMethod]
        public void DeleteOrderProduct(string username, string password, int orderProductId)
        {
            Store.Execute("DELETE FROM \"Proof\" WHERE \"OrderProductID\" = @p0; DELETE FROM \"DialValue\" WHERE \"OrderProductID\" = @p0; " +
                          "DELETE FROM \"OrderProduct\" WHERE \"OrderProductID\" = @p0", orderProductId);
        }

        [WebMethod]
        public dalteTra.OrderProductWS.OrderProduct RecalculatePrice(string username, string password, int orderProductId)
        {
            Store.Recalculate(orderProductId);
            return GetOrderProduct(username, password, orderProductId);
        }

        [WebMethod]
        public dalteTra.OrderProductWS.Proof[] GetProofList(string username, string password, int orderProductId)
        {
            return Store.Query("SELECT * FROM \"Proof\" WHERE \"OrderProductID\" = @p0 ORDER BY \"ProofID\"", r => new dalteTra.OrderProductWS.Proof
            {
                ProofID = r.Get<int>("ProofID"), OrderProductID = orderProductId, ProofDate = r.Get<DateTime>("ProofDate"), UProduceProofJobID = r.Get<int>("UProduceProofJobID"),
                IsProofSuccessful = r.Get<bool>("IsProofSuccessful"), FileExtension = r.Get<string>("FileExtension")
            }, orderProductId).ToArray();
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class ProductGroupWS : WebService
    {
        [WebMethod]
        public dalteTra.ProductGroupWS.ProductGroup[] GetProductGroupList(string username, string password, int storeId, int cultureId)
        {
            return Store.Query("SELECT g.*, c.\"Name\", c.\"Description\" FROM \"ProductGroup\" g JOIN \"ProductGroup_Culture\" c ON c.\"ProductGroupID\" = g.\"ProductGroupID\" " +
                "WHERE g.\"StoreID\" = @p0 AND c.\"CultureID\" = @p1 ORDER BY g.\"DisplayOrder\", g.\"ProductGroupID\"", r => new dalteTra.ProductGroupWS.ProductGroup
            {
                ProductGroupID = r.Get<int>("ProductGroupID"), Name = r.Get<string>("Name"), Description = r.Get<string>("Description"),
                ParentGroupID = r.Get<int?>("ParentGroupID") ?? -1, ProductGroupTypeID = r.Get<int>("ProductGroupType")
            }, storeId, cultureId).ToArray();
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class ProductWS : WebService
    {
        [WebMethod]
        public dalteTra.ProductWS.Product GetProduct(string username, string password, int productId, int cultureId)
        {
            return Store.Query("SELECT p.*, c.\"Name\", d.\"DocID\" FROM \"Product\" p " +
                "JOIN \"Product_Culture\" c ON c.\"ProductID\" = p.\"ProductID\" AND c.\"CultureID\" = @p1 LEFT JOIN \"Doc\" d ON d.\"ProductID\" = p.\"ProductID\" " +
                "WHERE p.\"ProductID\" = @p0", r => new dalteTra.ProductWS.Product
            {
                ProductID = productId, Name = r.Get<string>("Name"), EnableProofGeneration = r.Get<bool>("EnableProofGeneration"),
                DefaultProofType = r.Get<int>("DefaultProofType"), DocumentID = r.Get<int>("DocID")
            }, productId, cultureId).FirstOrDefault();
        }

        [WebMethod]
        public byte[][] GetProductThumbnails(string username, string password, int productId)
        {
            return Store.Query("SELECT \"ThumbnailFile\" FROM \"Product\" WHERE \"ProductID\" = @p0 AND \"ThumbnailFile\" IS NOT NULL",
                r => Store.Image(r.Get<string>("ThumbnailFile")), productId).ToArray();
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class DocumentWS : WebService
    {
        [WebMethod]
        public dalteTra.DocumentWS.Document GetDocument(string username, string password, int documentId)
        {
            return Store.Query("SELECT \"DocTypeID\", \"StaticDocProofLocation\" FROM \"Doc\" WHERE \"DocID\" = @p0", r => new dalteTra.DocumentWS.Document
            {
                DocTypeID = r.Get<int>("DocTypeID"), StaticDocProofLocation = r.Get<string>("StaticDocProofLocation")
            }, documentId).FirstOrDefault();
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class ProductionWS : WebService
    {
        /// <summary>The proof's pages, one image file each.</summary>
        [WebMethod]
        public byte[][] DownloadProof(string username, string password, int proofId)
        {
            var files = (string)Store.Scalar("SELECT \"PageFiles\" FROM \"Proof\" WHERE \"ProofID\" = @p0", proofId) ?? "";
            return files.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(Store.Image).ToArray();
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class LocalizationWS : WebService
    {
        [WebMethod]
        public string GetLocalizedString(string username, string password, string stringId, int cultureId)
        {
            return (string)Store.Scalar("SELECT \"Value\" FROM \"LocalizedString\" WHERE \"StringID\" = @p0 AND \"CultureID\" = @p1", stringId, cultureId);
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class CustomizationStepWS : WebService
    {
        [WebMethod]
        public dalteTra.CustomizationStepWS.CustomizationStep[] GetCustomizationStepList(string username, string password, int productId, int cultureId)
        {
            return Store.Query("SELECT * FROM \"CustomizationStep\" WHERE \"ProductID\" = @p0 ORDER BY 1", r => new dalteTra.CustomizationStepWS.CustomizationStep
            {
                CustomizationStepID = r.Get<int>("CustomizationStepID"), Name = r.Get<string>("Name")
            }, productId).ToArray();
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class CustomizationDialWS : WebService
    {
        [WebMethod]
        public dalteTra.CustomizationDialWS.CustomizationDial[] GetCustomizationDialList(string username, string password, int customizationStepId, int cultureId)
        {
            return Store.Query("SELECT * FROM \"Dial\" WHERE \"CustomizationStepID\" = @p0 AND NOT \"IsProperty\" ORDER BY 1", r => new dalteTra.CustomizationDialWS.CustomizationDial
            {
                CustomizationDialID = r.Get<int>("DialID"), Name = r.Get<string>("Name"), ExternalID = r.Get<string>("ExternalID")
            }, customizationStepId).ToArray();
        }

        [WebMethod]
        public dalteTra.CustomizationDialWS.CustomizationDialValue GetCustomizationDialValue(string username, string password, int orderProductId, int customizationDialId)
        {
            return new dalteTra.CustomizationDialWS.CustomizationDialValue
            {
                CustomizationDialID = customizationDialId,
                Value = (string)Store.Scalar("SELECT \"Value\" FROM \"DialValue\" WHERE \"OrderProductID\" = @p0 AND \"DialID\" = @p1", orderProductId, customizationDialId)
            };
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class ProductPropertyWS : WebService
    {
        [WebMethod]
        public dalteTra.ProductPropertyWS.ProductProperty[] GetProductPropertyList(string username, string password, int productId, int cultureId)
        {
            return Store.Query("SELECT * FROM \"Dial\" WHERE \"ProductId\" = @p0 AND \"IsProperty\" ORDER BY 1", r => new dalteTra.ProductPropertyWS.ProductProperty
            {
                PropertyID = r.Get<int>("DialID"), Name = r.Get<string>("Name"), ExternalID = r.Get<string>("ExternalID")
            }, productId).ToArray();
        }

        [WebMethod]
        public dalteTra.ProductPropertyWS.ProductPropertyValue GetProductPropertyValue(string username, string password, int orderProductId, int productPropertyId)
        {
            return new dalteTra.ProductPropertyWS.ProductPropertyValue
            {
                OrderProductID = orderProductId, PropertyID = productPropertyId,
                Value = (string)Store.Scalar("SELECT \"Value\" FROM \"DialValue\" WHERE \"OrderProductID\" = @p0 AND \"DialID\" = @p1", orderProductId, productPropertyId)
            };
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class TaxWS : WebService
    {
        /// <summary>The product's store tax rate on the prices.</summary>
        [WebMethod]
        public decimal CalculateTax(string username, string password, decimal subtotalPrice, decimal recipientListPrice, decimal mailingPrice, int productId)
        {
            var rate = (decimal)Store.Scalar("SELECT s.\"TaxRate\" FROM \"Store\" s JOIN \"Product\" p ON p.\"StoreID\" = s.\"StoreID\" WHERE p.\"ProductID\" = @p0", productId);
            return Math.Round((subtotalPrice + recipientListPrice + mailingPrice) * rate, 2);
        }
    }

    [WebService(Namespace = "uStoreWSAPI")]
    public class TriggerWS : WebService
    {
        [WebMethod]
        public void InvokeOrderSubmissionEvent(string username, string password, int orderId, int storeId, int cultureId)
        {
            Store.Execute("INSERT INTO \"OrderSubmissionEvent\" (\"OrderID\", \"StoreID\", \"CultureID\") VALUES (@p0, @p1, @p2)", orderId, storeId, cultureId);
        }
    }
}
