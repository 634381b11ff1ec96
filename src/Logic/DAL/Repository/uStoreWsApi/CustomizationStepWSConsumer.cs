/*
 * Lists a product's customization steps for a culture through the CustomizationStep SOAP service,
 * using the admin credentials and copying the returned array into a List.
 */
using System.Collections.Generic;
using System.Linq;
using dalteTra.CustomizationStepWS;
using dalteTra.Logic.BLL.Base;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class CustomizationStepWSConsumer
    {
        public static List<CustomizationStep> GetCustomizationStepList(int productId, int cultureId)
        {
            using (CustomizationStepWSSoapClient service = new CustomizationStepWSSoapClient())
            {
                return service.GetCustomizationStepList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, productId, cultureId).ToList();
            }
        }
    }
}
