/*
 * Shared pieces for punchout web pages and data-access classes. PunchoutBasePage gives each page a
 * logger named for its runtime type and two repositories, and it narrows an order's products to
 * the ones recorded for the session. DbContextBase runs each query against a freshly created DB
 * context that is disposed afterwards.
 */
using System;
using System.Linq;
using log4net;

using dalteTra.Logic.DAL.Repository.Db;
using dalteTra.Logic.DAL.Repository.uStoreWsApi;
using dalteTra.Logic.Models.Entities.PunchoutDb;

namespace dalteTra.Logic.BLL.Base
{
    using System.Collections.Generic;
    using System.Web.UI;

    using Newtonsoft.Json;

    using dalteTra.OrderProductWS;

    public abstract class PunchoutBasePage : Page
    {
        protected UStoreDbRepository uStoreDbRepository = new UStoreDbRepository();

        protected PunchoutDbRepository PunchoutDbRepository = new PunchoutDbRepository();

        /// <summary>
        /// Reads the session's rows from the punchout DB and the order's products from the web
        /// service, then logs both as JSON. A product is kept only if some session row's PrimaryId
        /// equals its OrderProductID as a string, so PrimaryId "42" keeps OrderProductID 42. The
        /// result keeps the service list's order.
        /// </summary>
        public List<OrderProduct> GetAvailableOrderProducts(int orderId, string sessionKey)
        {
            Log.Info("Trace start GetAvailableOrderProducts");
            var ops = this.PunchoutDbRepository.GetItems(sessionKey);
            var opsJson = JsonConvert.SerializeObject(ops.Select(e => new { e.Id, e.PrimaryId, e.SecondaryId, e.Session_Id }).ToList());

            Log.Info(opsJson);


            var list = OrderProductWSConsumer.GetOrderProductList(orderId);
            var listJson = JsonConvert.SerializeObject(list.Select(e => new {e.OrderID, e.OrderProductID, e.ProductID, e.ProductPriceSubtotal, e.ProductUnitPrice, e.TotalPrice, e.TotalQuantity }).ToList());
            Log.Info(listJson);
            Log.Info("Trace end GetAvailableOrderProducts");
            return list.Where(_ => ops.FirstOrDefault(op => op.PrimaryId == _.OrderProductID.ToString()) != null).ToList();
        }

        protected ILog Log { get; private set; }

        /// <summary>
        /// GetType() returns the concrete derived page type, so each subclass logs under its own
        /// name. The logger is assigned here, so Log is ready once the object is constructed.
        /// </summary>
        public PunchoutBasePage()
            : base()
        {
            this.Log = LogManager.GetLogger(this.GetType());
        }
    }

    /// <summary>
    /// Base DB context class. 
    /// </summary>
    /// <typeparam name="TDbContext">Type of the DB context.</typeparam>
    public abstract class DbContextBase<TDbContext> where TDbContext : System.Data.Entity.DbContext, new()
    {
        /// <summary>
        /// A new context is created for each call and disposed when dbQuery returns. Any deferred
        /// query result, such as an IQueryable, must therefore be materialized inside dbQuery.
        /// </summary>
        protected TResult RunQuery<TResult>(Func<TDbContext, TResult> dbQuery)
        {
            using (var dbContext = new TDbContext())
            {
                return dbQuery(dbContext);
            }
        }
    }

}
