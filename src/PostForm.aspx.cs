/*
 * Builds the cart that is sent back to the punch-out system. Page_Load resolves the cart order and
 * the return URL from the sessionKey, recalculates the prices of the available order products, and
 * totals them with or without tax depending on configuration. Each product becomes a cart line
 * carrying its customization dials and product properties. The JSON is Base64-encoded into Params,
 * and the return URL is kept in Url; both are exposed as public properties.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using dalteTra.CurrencyWS;
using dalteTra.Logic.BLL.Base;
using uStoreWsApi = dalteTra.Logic.DAL.Repository.uStoreWsApi;
using dalteTra.Logic.Models;
using dalteTra.Logic.Models.Entities.PunchoutDb;
using dalteTra.Logic.Models.Enums;
using dalteTra.Logic.Models.Punchout.CartSubmission;
using dalteTra.OrderProductWS;
using dalteTra.OrderWS;
using Order = dalteTra.OrderWS.Order;
using dalteTra.StoreWS;

namespace dalteTra
{
    public class PostForm : PunchoutBasePage
    {
        /// <summary>
        /// Set from the session's ReturnUrl. Stays null when no sessionKey is given.
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// Base64 of the UTF-8 JSON cart. Stays null whenever Page_Load returns early.
        /// </summary>
        public string Params { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            string sessionKey = Request.Params["sessionKey"];
            if (string.IsNullOrWhiteSpace(sessionKey)) return;

            int orderId = Utils.GetCartId(sessionKey);
            Session session = PunchoutDbRepository.GetSession(sessionKey, false);
            Url = session.ReturnUrl;
            // Stops without building a cart when the session has no return URL or the key maps to
            // no cart (ID 0).
            if (string.IsNullOrWhiteSpace(Url) || orderId == 0) return;

            // The objects returned by RecalculatePrice, not the originals, feed both the totals
            // and the cart lines.
            List<OrderProduct> availableOrderProductList = GetAvailableOrderProducts(orderId, sessionKey)
                .Select(op => uStoreWsApi.OrderProductWSConsumer.RecalculatePrice(op.OrderProductID)).ToList();

            Order order = uStoreWsApi.OrderWSConsumer.GetOrder(orderId);
            Store store = uStoreWsApi.StoreWSConsumer.GetStore(order.StoreID);
            CurrencyInfo currency = uStoreWsApi.CurrencyWSConsumer.GetCurrency(store.PrimaryCurrencyID);
            int cultureId = Customer.GetSelectedCultureId(sessionKey);
            string baseUrl = Request.Url.Scheme + "://" + Request.Url.Host + ":" + Request.Url.Port + Request.ApplicationPath.TrimEnd('/');
            decimal total = 0;
            decimal tax = 0;

            // With TaxCalculation on, total is the sum of TotalPrice plus the tax on each
            // ProductPriceSubtotal, and tax is that same tax sum computed again. For example,
            // prices 10 and 20 with taxes 1 and 2 give total 33 and tax 3. With it off, tax stays
            // 0.
            if(AppSettings.current.TaxCalculation)
            {
                total = availableOrderProductList.Sum(m => m.TotalPrice) + availableOrderProductList.Sum(m => uStoreWsApi.TaxWSConsumer.CalculateTax(m.ProductPriceSubtotal, m.ProductID));
                tax = availableOrderProductList.Sum(m => uStoreWsApi.TaxWSConsumer.CalculateTax(m.ProductPriceSubtotal, m.ProductID));
            }
            else
            {
                total = availableOrderProductList.Sum(m => m.TotalPrice);
            }
            var data = new PunchOutCartSubmissionRequest
            {
                Body = new CartSubmissionRequestBody {
                    EditMode = 1,
                    Currency = currency.Abbreviation,
                    Total = total,
                    Tax = tax,
                    Items = availableOrderProductList.Select(
                        (OrderProduct op) =>
                        {
                            var product = uStoreDbRepository.GetProduct(op.ProductID, cultureId, order.StoreID);

                            // Supplierid holds the OrderProductID, which OrderPo parses back to
                            // find the order and match products. Pack products use unit PK and
                            // send their pack size; other products use EA and send no size.
                            // ProofURL stays empty unless the product has proof generation
                            // enabled.
                            return new CartSubmissionRequestItem
                            {
                                Quantity = op.TotalQuantity,
                                Supplierid = op.OrderProductID.ToString(),
                                Supplierauxid = order.EncryptedOrderID.ToString(),
                                Unitprice = op.ProductUnitPrice.ToString(),
                                Currency = currency.Abbreviation,
                                Classification = null,
                                Classdomain = null,
                                Uom = (product.IsPack ? PunchoutUOM.PK : PunchoutUOM.EA).ToString(),
                                PackSize = product.IsPack ? (int?)product.ProductUnitAmount : null,
                                Description = Utils.SubmitPONameFormatted(product),
                                Language = "en",
                                Binding = "spiral",
                                ProofURL = product.EnableProofGeneration
                                                ? String.Format("{0}/ProofPreview.aspx?opId={1}&cId={2}",
                                                                baseUrl,
                                                                op.OrderProductID,
                                                                cultureId)
                                                : String.Empty,
                                ProductProperties =
                                    GetCustomizationDials(op, cultureId)
                                         .Union(GetProductProperties(op, cultureId)).ToList()
                            };
                        }).ToList()
                }
            };

            string jsonString = JsonConvert.SerializeObject(data);
            this.Params = Convert.ToBase64String(Encoding.UTF8.GetBytes(jsonString));

            StringBuilder debugData = new StringBuilder();
            debugData.Append(session.ReturnUrl).AppendLine();
            debugData.AppendFormat("Data Output: {0}", jsonString);
            Log.Info(debugData);
        }

        /// <summary>
        /// Returns the values of the dials in every customization step of the product, keeping only
        /// dials that have an ExternalID. Each is flagged IsProperty "0", and each value costs a
        /// separate service call.
        /// </summary>
        private List<PropertyInfo> GetCustomizationDials(OrderProduct orderProduct, int cultureId)
        {
            var customizationStepIds =
                uStoreWsApi.CustomizationStepWSConsumer.GetCustomizationStepList(orderProduct.ProductID, cultureId)
                           .Select(e => e.CustomizationStepID)
                           .ToList();
            return
                customizationStepIds.SelectMany(
                                        e =>
                                        uStoreWsApi.CustomizationDialWSConsumer.GetCustomizationDialList(e, cultureId))
                                    .Where(dial => !string.IsNullOrWhiteSpace(dial.ExternalID))
                                    .Select(dial => new PropertyInfo
                                    {
                                        ExternalId = dial.ExternalID,
                                        Name = dial.Name,
                                        Value = uStoreWsApi.CustomizationDialWSConsumer.GetCustomizationDialValue(orderProduct.OrderProductID, dial.CustomizationDialID),
                                        IsProperty = "0"
                                    })
                                    .ToList();
        }

        /// <summary>
        /// Same shape as GetCustomizationDials but for product properties, flagged IsProperty "1".
        /// Page_Load joins both lists with Union, which removes entries only where PropertyInfo
        /// equality says two are equal.
        /// </summary>
        private List<PropertyInfo> GetProductProperties(OrderProduct orderProduct, int cultureId)
        {
            return
                uStoreWsApi.ProductPropertyWSConsumer.GetProductPropertiesList(orderProduct.ProductID, cultureId)
                           .Where(prodPropItem => !string.IsNullOrWhiteSpace(prodPropItem.ExternalID))
                           .Select(prodProp => new PropertyInfo
                                               {
                                                   ExternalId = prodProp.ExternalID,
                                                   Name = prodProp.Name,
                                                   Value =
                                                       uStoreWsApi.ProductPropertyWSConsumer.GetProductPropertyValue
                                                                  (orderProduct.OrderProductID, prodProp.PropertyID),
                                                   IsProperty = "1"
                                               })
                           .ToList();
        }
    }
}
