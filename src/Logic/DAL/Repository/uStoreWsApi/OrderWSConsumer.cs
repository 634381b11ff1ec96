/*
 * Wraps the Order SOAP service for reading an order, finding a user's cart and submitting orders,
 * each with a new disposed client and admin credentials from AppSettings.current.
 */
using dalteTra.Logic.BLL.Base;
using dalteTra.OrderWS;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public class OrderWSConsumer
    {
        public static Order GetOrder(int orderId)
        {
            using (OrderWSSoapClient service = new OrderWSSoapClient())
            {
                // The culture id comes from AppSettings.current, not from the caller.
                return service.GetOrder(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderId, AppSettings.current.CultureID);
            }
        }
        public static int GetCartId(int userId)
        {
            using (OrderWSSoapClient service = new OrderWSSoapClient())
            {
                // The store is taken from AppSettings.current.StoreID, so the cart id is for that
                // store.
                return service.GetCartId(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, AppSettings.current.StoreID, userId);
            }
        }
        public static void SubmitOrder(int orderId)
        {
            using (OrderWSSoapClient service = new OrderWSSoapClient())
            {
                service.SubmitOrder(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderId);
            }
        }
        /// <summary>
        /// With params, a call that lists no ids sends an empty array.
        /// </summary>
        public static void SubmitOrderProducts(int orderId, params int[] orderProducts)
        {
            using (OrderWSSoapClient service = new OrderWSSoapClient())
            {
                service.SubmitOrderProducts(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderId, orderProducts);
            }
        }
    }
}
