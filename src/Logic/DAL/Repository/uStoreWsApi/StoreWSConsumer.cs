/*
 * Reads one store from the store web service with the admin credentials. The one-argument overload
 * takes the culture from the configured default CultureID.
 */
using dalteTra.StoreWS;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class StoreWSConsumer
    {
        public static Store GetStore(int storeId, int cultureId)
        {
            using (var service = new StoreWSSoapClient())
            {
                return service.GetStore(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, storeId, cultureId);
            }
        }

        public static Store GetStore(int storeId)
        {
            return GetStore(storeId, AppSettings.current.CultureID);
        }
    }
}
