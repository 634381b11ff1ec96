/*
 * Wraps the OrderProduct SOAP service for cart and order-product work: creating order products,
 * adding them or a quantity of them to a cart order, setting delivery, recalculating price,
 * listing proofs, reading and deleting them. Every method opens its own client inside a using
 * block, so it is disposed when the call returns, and every method sends the admin user name and
 * password from AppSettings.current. Shared state lives only in AppSettings.current.
 */
using System.Collections.Generic;
using dalteTra.Logic.BLL.Base;

namespace dalteTra.Logic.DAL.Repository.uStoreWsApi
{
    public static class OrderProductWSConsumer
    {
        /// <summary>
        /// Passes quantity straight to the service; no range check is done here.
        /// </summary>
        public static void AddQuantityOfOrderProductToCart(int orderProductId, int orderId, int quantity)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                service.AddQuantityOfOrderProductToCart(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId, orderId, quantity);

            }
        }
        /// <summary>
        /// The delivery method and service ids are forwarded unchanged.
        /// </summary>
        public static void SetDelivery(int orderProductId, int deliveryMethod, int deliveryServiceId)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                service.SetDelivery(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId, deliveryMethod, deliveryServiceId);

            }
        }
        public static void AddOrderProductToCart(int orderProductId, int orderId)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                service.AddOrderProductToCart(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId, orderId);
            }
        }

        /// <summary>
        /// Returns the id the service assigns to the new order product; a caller uses that id for
        /// the cart, delivery and pricing calls.
        /// </summary>
        public static int CreateOrderProduct(int productId, int orderId)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                return service.CreateOrderProduct(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, productId, orderId);
            }
        }


        public static OrderProductWS.OrderProduct GetOrderProduct(int orderProductId)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                return service.GetOrderProduct(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId);
            }
        }

        public static List<OrderProductWS.OrderProduct> GetOrderProductList(int orderId)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                List<OrderProductWS.OrderProduct> orderProductList = new List<OrderProductWS.OrderProduct>();
                // The trailing false is a fixed argument sent on every call.
                OrderProductWS.OrderProduct[] orderProductArray = service.GetOrderProductList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderId, false);
                // A null array from the service yields an empty list, so callers always get a
                // list.
                if (orderProductArray != null)
                {
                    foreach (OrderProductWS.OrderProduct item in orderProductArray)
                    {
                        orderProductList.Add(item);
                    }
                }

                return orderProductList;
            }
        }

        public static void DeleteOrderProduct(int orderProductId)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                service.DeleteOrderProduct(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId);
            }
        }
        /// <summary>
        /// Reuses one client and deletes ids one at a time in array order; if a call throws, the
        /// rest are skipped and the earlier deletions remain.
        /// </summary>
        public static void DeleteOrderProducts(int[] orderProductIds)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                foreach (int item in orderProductIds)
                {
                    service.DeleteOrderProduct(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, item);
                }

            }
        }
        /// <summary>
        /// Returns the order product object the service sends back after recalculation.
        /// </summary>
        public static OrderProductWS.OrderProduct RecalculatePrice(int orderProductId)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                return service.RecalculatePrice(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId);
            }
        }
        /// <summary>
        /// Returns the service's proof array as received, with no copy or null handling.
        /// </summary>
        public static OrderProductWS.Proof[] GetProofList(int orderProductId)
        {
            using (OrderProductWS.OrderProductWSSoapClient service = new OrderProductWS.OrderProductWSSoapClient())
            {
                return service.GetProofList(AppSettings.current.AdminUserName, AppSettings.current.AdminPassword, orderProductId);
            }
        }                                    
    }
}
