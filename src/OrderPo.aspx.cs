/*
 * Completes a punch-out order. The page reads the JSON posted in the "params" form field and finds
 * the store order through the first item's SupplierId. It then runs a fixed sequence of steps on
 * that order: it rewrites the user's bill and ship addresses from the request, copies the bill
 * address onto the order, and submits only the order products still inside the expiration window.
 * After that it records a delivery-tentative row from the saved ship address, posts a confirmation
 * to the configured ConfirmationUrl, and stores the request as XML in the punch-out database. An
 * exception in any step is logged and handed to Utils.HandleError, and the later steps are
 * skipped.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using dalteTra.StoreWS;
using dalteTra.OrderProductWS;
using dalteTra.OrderWS;
using Newtonsoft.Json;
using dalteTra.Logic.Models.Punchout.OrderPo;
using System.Net;
using dalteTra.Logic.BLL.Base;
using dalteTra.Logic.Models.Entities.uStoreDb;
using dalteTra.Logic.Models.Enums;
using uStoreWsApi = dalteTra.Logic.DAL.Repository.uStoreWsApi;
using System.IO;
using dalteTra.Logic;

namespace dalteTra
{
    public class OrderPo : PunchoutBasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                var punchOutCompletionRequestData = ParseRequestData();

                if (punchOutCompletionRequestData.Items.Count == 0)
                {
                    Log.Error("Input data does not contain any items for submit");
                    throw new InvalidOperationException("Input data does not contain any items for submit");
                }
                // SupplierId carries an order product ID (PostForm sends OrderProductID as
                // Supplierid), and the first item's product fixes the order that every later step
                // works on. Int32.Parse throws on a non-numeric ID, which ends in the catch block.
                OrderProduct orderProduct = uStoreWsApi.OrderProductWSConsumer.GetOrderProduct(Int32.Parse(punchOutCompletionRequestData.Items.FirstOrDefault().SupplierId));

                int orderId = orderProduct.OrderID;
                Order order = uStoreWsApi.OrderWSConsumer.GetOrder(orderId);
                int userId = order.UserID;
                string customerEmail = punchOutCompletionRequestData.Details.Contact.Email;
                string poOrderId = punchOutCompletionRequestData.Header.po_order_id;
                // Built from the raw form field rather than from the parsed object, so the stored
                // XML holds every field that was posted, including fields the model does not map.
                XmlDocument xmlDetails = ConvertJSONRequestToXMLDocument();

                Log.Info("UpdateUserAddress");
                // Must run first: UpdateOrderBillAddress and AddDeliveryTentativeInfo read the
                // bill and ship addresses that this step saves.
                UpdateUserAddress(punchOutCompletionRequestData, order, userId);

                Log.Info("UpdateOrderBillAddress");
                UpdateOrderBillAddress(orderId, userId);

                Log.Info("SubmitNoneExpiredOrderProducts");
                SubmitNoneExpiredOrderProducts(punchOutCompletionRequestData, orderId);

                Log.Info("AddDeliveryTentativeInfo");
                AddDeliveryTentativeInfo(punchOutCompletionRequestData, order);

                Log.Info("SendConfirmationToPunchout");
                // Runs before the local CreateOrder, so a failure in CreateOrder happens after the
                // confirmation has already been posted.
                SendConfirmationToPunchout(punchOutCompletionRequestData, order);

                Log.InfoFormat("CreateOrder ID: {0}, XML Details: {1}", orderId, xmlDetails.OuterXml);
                PunchoutDbRepository.CreateOrder(customerEmail, userId, orderId, poOrderId, xmlDetails);

                Utils.HandleSuccessResult(Response, orderId);
            }
            catch (Exception exp)
            {
                Log.Error("OrderPo Page Load error", exp);
                Utils.HandleError(Response, exp);
            }
        }

        /// <summary>
        /// Copies the user's saved bill address onto the order. It relies on UpdateUserAddress
        /// having saved that address earlier in Page_Load.
        /// </summary>
        private void UpdateOrderBillAddress(int orderId, int userId)
        {
            var billingAddressType = (int)AddressType.Bill;
            var billingAddress = uStoreDbRepository.GetUserAddress(userId, billingAddressType);
            uStoreDbRepository.UpdateOrderBillAddress(orderId, billingAddress);
        }

        /// <summary>
        /// Deserializes the "params" form field into PunchOutCompletionResponse. The raw text is
        /// logged before the check, so even empty requests leave a log line. An empty or whitespace
        /// value throws, which Page_Load turns into an error response.
        /// </summary>
        private PunchOutCompletionResponse ParseRequestData()
        {
            string strRaw = Request.Form["params"];
            Log.InfoFormat("OrderPo input data: {0}", strRaw);
            if (String.IsNullOrWhiteSpace(strRaw))
            {
                Log.Error("Punchout sent request without data.");
                throw new InvalidOperationException("Punchout sent request without data.");
            }

            return JsonConvert.DeserializeObject<PunchOutCompletionResponse>(strRaw);
        }

        /// <summary>
        /// Wraps the raw JSON as the value of a single "order" property, for example {"a":1}
        /// becomes { order:{"a":1} }. DeserializeXmlNode needs exactly one root property, and here
        /// that property becomes the &lt;order&gt; root element.
        /// </summary>
        private XmlDocument ConvertJSONRequestToXMLDocument()
        {
            string strRaw = Request.Form["params"];
            string strWrapped = string.Format("{{ order:{0} }}", strRaw);
            return JsonConvert.DeserializeXmlNode(strWrapped);
        }

        /// <summary>
        /// Collects the request's order products that are still within the expiration window,
        /// submits them to the order, then invokes the order-submission trigger with the configured
        /// store and culture. Items whose SupplierId does not parse are skipped.
        /// </summary>
        private void SubmitNoneExpiredOrderProducts(PunchOutCompletionResponse punchOutCompletionRequestData, int orderId)
        {
            List<int> orderProducts = new List<int>();
            foreach (var item in punchOutCompletionRequestData.Items)
            {
                int itemId = 0;
                if (Int32.TryParse(item.SupplierId, out itemId))
                {
                    OrderProduct op = uStoreWsApi.OrderProductWSConsumer.GetOrderProduct(itemId);
                    // Whole days since the product was added. TimeSpan.Days truncates, so 3 days
                    // 23 hours counts as 3.
                    double orderAliveDays = (DateTime.Now - op.DateAdded).Days;
                    // Keeps an item whose age is at most the setting. With
                    // OrderProductExpirationDays = 30, a 30-day-old item is kept (30 - 30 = 0) and
                    // a 31-day-old item is dropped.
                    if ((orderAliveDays - AppSettings.current.OrderProductExpirationDays) <= 0)
                    {
                        orderProducts.Add(itemId);
                    }
                }
            }
            Log.InfoFormat("orderProducts: {0}", (orderProducts?.Count > 0) ? String.Join(", ", orderProducts) : "None");
            // Both this call and the trigger below still run when the list is empty, with an empty
            // array.
            uStoreWsApi.OrderWSConsumer.SubmitOrderProducts(orderId, orderProducts.ToArray());
            uStoreWsApi.TriggerWSConsumer.InvokeOrderSubmissionEvent(orderId, AppSettings.current.StoreID, AppSettings.current.CultureID);
        }

        /// <summary>
        /// Builds the delivery record from the user's saved ship address, not from the request, and
        /// fixes the delivery price at 0.
        /// </summary>
        private void AddDeliveryTentativeInfo(PunchOutCompletionResponse punchOutCompletionRequestData, Order order)
        {
            Store store = uStoreWsApi.StoreWSConsumer.GetStore(order.StoreID);
            Address address = uStoreDbRepository.GetUserAddress(order.UserID, (int)AddressType.Ship);
            // Item2 supplies the delivery service ID and Item3 the delivery method.
            Tuple<int, int, int> deliveryProviderInfo = uStoreDbRepository.GetDeliveryProviderInfo();
            // A store PickupAddressID below 1 falls back to the configured PickupAddressID.
            DeliveryTentative deliveryTentative = new DeliveryTentative()
            {
                OrderID = order.OrderID,
                PickupAddressID = (store.PickupAddressID < 1) ? AppSettings.current.PickupAddressID : store.PickupAddressID,
                ShipName = address.DisplayName,
                ShipCompany = address.Company,
                ShipAddress1 = address.Address1,
                ShipAddress2 = address.Address2,
                ShipCity = address.City,
                ShipCountry = address.Country,
                ShipState = address.State,
                Ship_Zip = address.Zip,
                Ship_Phone = address.Phone,
                Ship_Fax = address.Fax,
                DeliveryMethod = deliveryProviderInfo.Item3,
                DeliveryServiceID = deliveryProviderInfo.Item2,
                DeliveryPrice = 0,
                Ship_AddressReference = string.Empty
            };
            uStoreDbRepository.AddDeliveryTentative(deliveryTentative);
        }

        /// <summary>
        /// Pairs each request item with the order's products where SupplierId equals OrderProductID
        /// and emits one confirmation line per match. Description, quantity and price come from the
        /// request; row total and subtotal come from the store's ProductPriceSubtotal. Request
        /// items with no matching product are left out.
        /// </summary>
        private void SendConfirmationToPunchout(PunchOutCompletionResponse punchOutCompletionRequestData, Order order)
        {
            List<CompletionRequestItem> items = new List<CompletionRequestItem>();
            List<OrderProduct> productList = uStoreWsApi.OrderProductWSConsumer.GetOrderProductList(order.OrderID);
            foreach (var it in punchOutCompletionRequestData.Items)
            {
                foreach (var pi in productList)
                {
                    // Int32.Parse throws on a non-numeric SupplierId here, unlike the TryParse in
                    // SubmitNoneExpiredOrderProducts. The throw happens only when the order has at
                    // least one product.
                    if (pi.OrderProductID == Int32.Parse(it.SupplierId))
                    {
                        CompletionRequestItem i = new CompletionRequestItem
                        {
                            AuxPartId = it.SupplierAuxId,
                            Description = it.Description,
                            LineNumber = it.LineNumber,
                            Price = it.UnitPrice,
                            Quantity = it.Quantity,
                            RowTotal = pi.ProductPriceSubtotal.ToString(),
                            Subtotal = pi.ProductPriceSubtotal.ToString(),
                            Uom = it.Uom
                        };
                        items.Add(i);
                    }
                }
            }

            // ExtOrderId carries the store order ID and ExtNoticeId the store ID. The PO
            // identifiers and the date are copied back from the request header.
            var request = new PunchOutCompletionRequest
            {
                ApiKey = AppSettings.current.ApiKey,
                Version = "1.0",
                Params = new CompletionRequestParams
                {
                    OrderRequestId = punchOutCompletionRequestData.Header.order_request_id,
                    PoOrderId = punchOutCompletionRequestData.Header.po_order_id,
                    Confirmation = new CompletionRequestConfirmation
                    {
                        Header = new CompletionRequestHeader
                        {
                            ExtOrderId = order.OrderID.ToString(),
                            ExtNoticeId = order.StoreID.ToString(),
                            NoticeDate = punchOutCompletionRequestData.Header.po_order_date,
                            OrderRequestId = punchOutCompletionRequestData.Header.order_request_id,
                            PoOrderId = punchOutCompletionRequestData.Header.po_order_id,
                            PoPayloadId = punchOutCompletionRequestData.Header.po_payload_id
                        },
                        Details = new CompletionRequestDetails
                        {
                            Tax = order.TaxAmount.ToString(),
                            Contacts = new List<CompletionRequestContact>()
                        },
                        Items = items
                    }
                }
            };

            var data = JsonConvert.SerializeObject(request);

            // Posts the JSON body using the process's default credentials.
            var r = WebRequest.Create(AppSettings.current.ConfirmationUrl);
            r.Method = "POST";
            r.Credentials = CredentialCache.DefaultCredentials;
            using (StreamWriter stmw = new StreamWriter(r.GetRequestStream()))
            {
                stmw.Write(data);
                stmw.Flush();
                stmw.Close();

                Log.InfoFormat("Send Confirmation To Punchout: {0}", JsonConvert.SerializeObject(request.Params));
            }
            // GetResponse sends the request and waits for the reply. An error HTTP status throws a
            // WebException, so CreateOrder in Page_Load does not run. The response is closed at
            // once because its body is not read.
            r.GetResponse().Close();
        }

        /// <summary>
        /// Overwrites the user's existing bill and ship addresses, or fresh ones when none exist,
        /// with the request's BillTo and ShipTo. Each is marked active and default and tied to this
        /// order, store and customer.
        /// </summary>
        private void UpdateUserAddress(PunchOutCompletionResponse response, Order order, int userId)
        {
            var billingAddressType = (int)AddressType.Bill;
            var shippingAddressType = (int)AddressType.Ship;
            var billingAddress = uStoreDbRepository.GetUserAddress(userId, billingAddressType);
            var shippingAddress = uStoreDbRepository.GetUserAddress(userId, shippingAddressType);

            // Shared mapper for both address types. It mutates and returns the same Address
            // instance it receives.
            Func<Address, int, CompletionResponseAddressInfo, Address>
                updateAddress = (address, AddressTypeID, requestData) =>
                {
                    address.Address1 = requestData.Street;
                    address.Address2 = requestData.DeliverTo;
                    address.AddressTypeID = AddressTypeID;
                    address.CustomerID = order.CustomerID;
                    address.City = requestData.City;
                    // A state code with no match becomes 0 rather than null; see GetAddressState.
                    address.State = GetAddressState(requestData.State);
                    // A telephone value longer than 20 characters is stored as null rather than
                    // truncated; a 21-character number is dropped entirely.
                    address.Phone =
                        ((requestData.Telephone != null) && (requestData.Telephone.Length <= 20))
                            ? requestData.Telephone
                            : null;
                    address.Fax = String.Empty;
                    address.Zip = requestData.PostalCode;
                    address.Country = GetAddressCountry(requestData.Country_code, requestData.Country);
                    address.DisplayName = requestData.AddressName;
                    address.Email = requestData.Email;
                    address.PersonName = requestData.AddressName;
                    address.Company = String.Empty;
                    address.OrderId = order.OrderID;
                    address.StoreId = order.StoreID;
                    address.IsDefault = true;
                    address.StatusID = (int)AddressStatus.Active;
                    address.UserID = userId;

                    return address;
                };

            uStoreDbRepository.SaveAddress(
                updateAddress(
                    (billingAddress == null) ? new Address() : billingAddress,
                    billingAddressType,
                    response.Details.BillTo));
            uStoreDbRepository.SaveAddress(
                updateAddress(
                    (shippingAddress == null) ? new Address() : shippingAddress,
                    shippingAddressType,
                    response.Details.ShipTo));
        }

        /// <summary>
        /// Fetched from the repository on every access, with no caching in this class.
        /// </summary>
        private List<Country> CountryList
        {
            get
            {
                return uStoreDbRepository.GetCountryList();
            }
        }

        private List<State> StateList
        {
            get
            {
                return uStoreDbRepository.GetStateList();
            }
        }

        /// <summary>
        /// Matches by code when countryCode is non-blank, otherwise by name, both
        /// case-insensitively, so "us" matches "US". Returns 0, not null, when nothing matches.
        /// </summary>
        private int? GetAddressCountry(string countryCode, string country)
        {
            var countryObj = CountryList.FirstOrDefault(e => string.IsNullOrWhiteSpace(countryCode)
                    ? string.Compare(e.Name, country, true) == 0
                    : string.Compare(e.Code, countryCode, true) == 0);
            return countryObj != null ? countryObj.CountryID : 0;
        }

        /// <summary>
        /// Compares the request's state text only against state codes, case-insensitively. A full
        /// state name finds no code and yields 0.
        /// </summary>
        private int? GetAddressState(string stateName)
        {
            var state = StateList.FirstOrDefault(e => string.Compare(e.Code, stateName, true) == 0);
            return state != null ? state.StateID : 0;
        }
    }
}
