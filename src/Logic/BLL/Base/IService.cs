/*
 * Declares the WCF service contract that the front end calls. Every operation takes a session key
 * first, and all but SetCultureId return a Response view model. The operations cover products and
 * product groups, search, customer info, settings, the shopping cart and single sign-on URLs into
 * the storefront.
 */
namespace dalteTra.Logic.BLL.Base
{
    using System.ServiceModel;

    using dalteTra.Logic.Models.ViewModel;

    [ServiceContract]
    public interface IService
    {
        [OperationContract]
        Response GetProducts(string sessionKey, int productGroupId);

        [OperationContract]
        Response GetSingleSignonUrlToProductDetails(string sessionKey, int productId, int productGroupId);

        [OperationContract]
        Response GetSingleSignonUrlToFinalizePage(string sessionKey, int orderProductId);

        /// <summary>
        /// The name is spelled as it stands, and callers must use this exact name. It takes both an
        /// existing order product ID and a product ID.
        /// </summary>
        [OperationContract]
        Response GetSingleSigonUrlToOrderWizard(string sessionKey, int orderProductId, int productId);

        [OperationContract]
        Response GetCustomerInfo(string sessionKey);

        [OperationContract]
        Response DeleteOrderProduct(string sessionKey, int orderProductId);

        [OperationContract]
        Response ClearuStoreCart(string sessionKey);

        [OperationContract]
        Response AddOrderProduct(string sessionKey, int orderProductId);

        [OperationContract]
        Response GetShoppingCart(string sessionKey);

        [OperationContract]
        Response GetProductGroups(string sessionKey);

        [OperationContract]
        Response GetSettings(string sessionKey);

        [OperationContract]
        Response GetProductsForSearch(string sessionKey, string searchQuery);

        /// <summary>
        /// This is the only operation that returns void, so callers get no Response body back from
        /// it.
        /// </summary>
        [OperationContract]
        void SetCultureId(string sessionKey, int cultureId);

        /// <summary>
        /// Unlike AddOrderProduct, which takes an existing order product ID, this takes a product
        /// ID together with a quantity.
        /// </summary>
        [OperationContract]
        Response AddQuantityOfOrderProductToCart(string sessionKey, int productId, int quantity);

        [OperationContract]
        Response GetProductGroupsList(string sessionKey);
    }
}
