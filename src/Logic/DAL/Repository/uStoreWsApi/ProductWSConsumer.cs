/*
 * Wraps product web-service calls, each made with the configured admin credentials on a client
 * that is disposed after the call. The list methods return new List objects that are empty when
 * the service returns null. GetProductList also asks the permissions service, once per product,
 * whether the user may view that product's details.
 */
using System.Collections.Generic;
using System.Linq;
using dalteTra.PermissionsWS;
using dalteTra.ProductWS;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public static class ProductWSConsumer
    {
        public static List<Product> GetProductListByStore(int cultureId)
        {
            using (var service = new ProductWSSoapClient())
            {
                var products = new List<Product>();
                var wsProducts = service.GetProductListByStore(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, AppSettings.current.StoreID, cultureId, false, false);
                if (wsProducts != null)
                {
                    products.AddRange(wsProducts);
                }
                return products;
            }
        }

        /// <summary>
        /// Unlike the list methods, this passes the service result through unchanged.
        /// </summary>
        public static Product GetProduct(int productId, int cultureId)
        {
            using (var service = new ProductWSSoapClient())
            {
                return service.GetProduct(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, productId, cultureId);
            }
        }
        
        public static List<Product> GetProductList(int productGroupId, int cultureId, int userId)
        {
            using (var service = new ProductWSSoapClient())
            {
                using (var permissionService = new PermissionsWSSoapClient())
                {
                    var products = new List<Product>();
                    var wsProducts = service.GetProductList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, productGroupId, cultureId, false);

                    if (wsProducts != null)
                    {
                        const int productDetailViewPermission = 19;

                        // Each product costs one IsAccessAllowed round trip, made while AddRange
                        // enumerates and before the client is disposed. For example, 30 products
                        // mean 30 permission calls. Each call passes the
                        // productDetailViewPermission code and the product's ID.
                        products.AddRange(wsProducts.Where(e => permissionService.IsAccessAllowed(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, userId, productDetailViewPermission, e.ProductID))); 
                    }
                    return products;
                }
            }
        }

        /// <summary>
        /// Returns an empty array rather than null when there are no thumbnails, so callers can
        /// test Length. Only the first thumbnail is returned.
        /// </summary>
        public static byte[] GetProductThumbnail(int productId)
        {
            byte[] returnValue = new byte[0];

            using (var productWSSoapClient = new ProductWSSoapClient())
            {
                var productImages = productWSSoapClient.GetProductThumbnails(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, productId);
                if (productImages != null && productImages.Length > 0)
                {
                    returnValue = productImages[0]; // first from list
                }
            }
            return returnValue;
        }
    }
}
