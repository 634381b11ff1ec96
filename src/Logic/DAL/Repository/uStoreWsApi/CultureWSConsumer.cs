/*
 * Fetches a store's cultures from the uStore Culture SOAP service, using a new client per call and
 * the admin credentials from AppSettings.current.
 */
using dalteTra.CultureWS;
using dalteTra.Logic.BLL.Base;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class CultureWSConsumer
    {
        public static Culture[] GetCultureByStore(int storeId)
        {
            using (CultureWSSoapClient service = new CultureWSSoapClient())
            {
                return service.GetCultureByStore(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, storeId);
            }
        }
    }
}
