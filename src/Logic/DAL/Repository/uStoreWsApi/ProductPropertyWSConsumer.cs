/*
 * Reads product property definitions and values from the ProductProperty SOAP service with the
 * admin credentials from AppSettings.current. GetProductPropertiesWithValues pairs every property
 * of a product with its value for one order product.
 */
using System.Collections.Generic;
using System.Linq;
using dalteTra.Logic.BLL.Base;
using dalteTra.ProductPropertyWS;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class ProductPropertyWSConsumer
    {
        public static List<ProductProperty> GetProductPropertiesList(int productId, int cultureId)
        {
            using (ProductPropertyWSSoapClient service = new ProductPropertyWSSoapClient())
            {
                return service.GetProductPropertyList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, productId, cultureId).ToList();
            }
        }
        /// <summary>
        /// Both lists are fetched over the same client before pairing.
        /// </summary>
        public static Dictionary<ProductProperty, ProductPropertyValue> GetProductPropertiesWithValues(int orderProductId, int productId, int cultureId)
        {
            using (ProductPropertyWSSoapClient service = new ProductPropertyWSSoapClient())
            {
                List<ProductProperty> properties = service.GetProductPropertyList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, productId, cultureId).ToList();
                List<ProductPropertyValue> productPropertiesValueList = service.GetProductPropertyValueList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId).ToList();

                Dictionary<ProductProperty, ProductPropertyValue> productPropertiesWithValue = new Dictionary<ProductProperty, ProductPropertyValue>();

                properties.ForEach(_ =>
                {
                    // Matches by PropertyID; Find gives null when the order product has no value,
                    // so properties 1 and 2 with a value only for 1 map as {1: value, 2: null}.
                    var propertiesValue = productPropertiesValueList.Find(__ => __.PropertyID == _.PropertyID);
                    // Add throws ArgumentException if two properties compare equal as dictionary
                    // keys.
                    productPropertiesWithValue.Add(_, propertiesValue);
                });

              
                return productPropertiesWithValue;
            }
        }
        public static string GetProductPropertyValue(int orderProductId, int productPropertyId)
        {
            using (ProductPropertyWSSoapClient service = new ProductPropertyWSSoapClient())
            {
                var value = service.GetProductPropertyValue(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId, productPropertyId);
                // Only the Value string is returned.
                return value.Value;
            }
        }
    }
}
