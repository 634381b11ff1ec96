/*
 * Calls the CustomizationDial SOAP service with the admin credentials from AppSettings.current,
 * using a new client per call that the using block disposes afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using dalteTra.CustomizationDialWS;
using dalteTra.Logic.BLL.Base;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class CustomizationDialWSConsumer
    {
        public static List<CustomizationDial> GetCustomizationDialList(int customizationStepId, int cultureId)
        {
            using (CustomizationDialWSSoapClient service = new CustomizationDialWSSoapClient())
            {
                // The service's array result is copied into a List before the client is disposed.
                return service.GetCustomizationDialList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, customizationStepId, cultureId).ToList();
            }
        }
        public static string GetCustomizationDialValue(int orderProductId, int customizationDialId)
        {
            using (CustomizationDialWSSoapClient service = new CustomizationDialWSSoapClient())
            {
                var value = service.GetCustomizationDialValue(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId, customizationDialId);
                // Only the Value string of the returned object is passed back.
                return value.Value;
            }
        }
    }
}
