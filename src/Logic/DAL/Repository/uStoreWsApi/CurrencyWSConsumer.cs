/*
 * Fetches one currency's info from the Currency SOAP service, using a new client per call that is
 * disposed afterwards and admin credentials from AppSettings.current.
 */
using dalteTra.CurrencyWS;
using dalteTra.Logic.BLL.Base;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class CurrencyWSConsumer
    {
        public static CurrencyInfo GetCurrency(int currencyId)
        {
            using (CurrencyWSSoapClient service = new CurrencyWSSoapClient())
            {
                return service.GetCurrency(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, currencyId);
            }
        }
    }
}
