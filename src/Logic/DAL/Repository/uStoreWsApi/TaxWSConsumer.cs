/*
 * Asks the Tax SOAP service for the tax on a subtotal for one product, passing 0 for both
 * arguments between the price and product id.
 */
using dalteTra.Logic.BLL.Base;
using dalteTra.TaxWS;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class TaxWSConsumer
    {
        public static decimal CalculateTax(decimal subTotalPrice, int productId)
        {
            using (TaxWSSoapClient service = new TaxWSSoapClient())
            {
                return service.CalculateTax(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, subTotalPrice, 0, 0, productId);
            }
        }
       
    }
}
