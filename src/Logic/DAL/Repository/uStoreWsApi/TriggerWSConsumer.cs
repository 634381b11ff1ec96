/*
 * Fires the order submission event on the Trigger SOAP service for an order, store and culture,
 * using admin credentials from AppSettings.current and a per-call client.
 */
using dalteTra.Logic.BLL.Base;
using dalteTra.TriggerWS;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class TriggerWSConsumer
    {
        public static void InvokeOrderSubmissionEvent(int orderId, int storeId, int cultureId)
        {
            using (TriggerWSSoapClient service = new TriggerWSSoapClient())
            {
                service.InvokeOrderSubmissionEvent(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderId, storeId, cultureId);
            }
        }
    }
}
