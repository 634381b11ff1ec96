/*
 * Stores punch-out sessions, their items and finished orders through Entity Framework, with each
 * method's work passed as a lambda to RunQuery from DbContextBase. AddOrUpdateSession looks up the
 * customer and cart for a session key and then inserts or updates the Session row. AddItem,
 * RemoveItem and RemoveItems change Item rows tied to a session and then call AddOrUpdateSession
 * with a null return URL, which refreshes the session's Modified time and keeps its stored URL.
 * CreateOrder records an order once per uStore order id and PO order id pair.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Xml;
using dalteTra.Logic.BLL.Base;
using dalteTra.Logic.DAL.DbContext;
using dalteTra.Logic.Models;
using dalteTra.Logic.Models.Entities.PunchoutDb;

namespace dalteTra.Logic.DAL.Repository.Db
{
    public class PunchoutDbRepository : DbContextBase<BralaLiaContext>
    {
        public void AddOrUpdateSession(string sessionKey, string returnUrl)
        {

            // Customer.GetBySessionID runs once for the email and again for the user id; both are
            // read before any database work starts.
            string CustomerEmail = Customer.GetBySessionID(sessionKey).Email;
            int uStoreUserId = Customer.GetBySessionID(sessionKey).uStoreUserId;
            int uStoreCartId = Utils.GetCartId(sessionKey);

            // The customer and cart values are captured by the lambda, which receives the context
            // as db.
            RunQuery<bool>((db) =>
            {
                var sessionEntity = db.Sessions.FirstOrDefault(_ => _.SessionKey == sessionKey);

                // No row for this key yet, so a new Session is inserted with Created and Modified
                // set to the same local time.
                if (sessionEntity == null)
                {
                    db.Sessions.Add(new Session
                    {
                        SessionKey = sessionKey,
                        CustomerEmail = CustomerEmail,
                        uStoreUserId = uStoreUserId,
                        ReturnUrl = returnUrl,
                        Created = DateTime.Now,
                        Modified = DateTime.Now
                    }
                   );
                }
                else
                {
                    // An existing row gets its customer data and Modified time overwritten;
                    // Created keeps its first value.
                    sessionEntity.CustomerEmail = CustomerEmail;
                    sessionEntity.uStoreUserId = uStoreUserId;
                    sessionEntity.Modified = DateTime.Now;
                    // Only a non-blank URL replaces the stored one, so item calls that pass null
                    // keep the session's existing ReturnUrl.
                    if (!string.IsNullOrWhiteSpace(returnUrl))
                    {

                        sessionEntity.ReturnUrl = returnUrl;
                    }

                }

                db.SaveChanges();
                return true;
            });
        }

        /// <summary>
        /// Returns null when no session has this key; the default of false leaves OrderProducts out
        /// of the load.
        /// </summary>
        public Session GetSession(string sessionKey, bool withOrderProducts = false)
        {
            return RunQuery<Session>((db) =>
             {
                 var sessionQuery = db.Sessions.Where(_ => _.SessionKey == sessionKey);

                 if (withOrderProducts)
                 {
                     // Include eagerly loads the OrderProducts navigation in the same query.
                     return sessionQuery.Include("OrderProducts").FirstOrDefault();
                 }
                 else
                 {
                     return sessionQuery.FirstOrDefault();
                 }
             });

        }

        /// <summary>
        /// Adds at most one item per session and primary id pair.
        /// </summary>
        public void AddItem(string sessionKey, string primaryId, string secondaryId = null)
        {
            RunQuery<bool>((db) =>
            {
                // A match means the item already exists, so nothing is added and the existing
                // item's SecondaryId is left unchanged.
                var itemEntity = db.Items.FirstOrDefault(_ => _.Session.SessionKey == sessionKey && _.PrimaryId == primaryId);
                if (itemEntity == null)
                {
                    db.Items.Add(
                        new Item
                        {
                            Session = db.Sessions.FirstOrDefault(_ => _.SessionKey == sessionKey),
                            PrimaryId = primaryId,
                            SecondaryId = secondaryId

                        }
                        );

                }

                // Saves even when nothing changed, then refreshes the session, which runs in its
                // own RunQuery call.
                db.SaveChanges();
                AddOrUpdateSession(sessionKey, null);
                return true;
            });

        }

        /// <summary>
        /// Removes every item with this primary id in the session, then, when any was removed,
        /// refreshes the session's Modified time.
        /// </summary>
        public void RemoveItem(string sessionKey, string primaryId)
        {
            RunQuery<bool>((db) =>
            {
                var itemEntities = db.Items.Where(_ => _.Session.SessionKey == sessionKey && _.PrimaryId == primaryId);

                // Count runs a separate count query; when it finds no rows, nothing is saved and
                // the session is not touched.
                if (itemEntities != null && (itemEntities.Count() > 0))
                {
                    db.Items.RemoveRange(itemEntities);
                    db.SaveChanges();
                    // A null return URL leaves ReturnUrl as stored and updates Modified.
                    AddOrUpdateSession(sessionKey, null);

                }

                return true;
            });

        }
        /// <summary>
        /// Clears all items of the session and, when it had any, refreshes its Modified time.
        /// </summary>
        public void RemoveItems(string sessionKey)
        {
            RunQuery<bool>((db) =>
            {
                var itemEntities = db.Items.Where(_ => _.Session.SessionKey == sessionKey);

                if (itemEntities != null && (itemEntities.Count() > 0))
                {
                    db.Items.RemoveRange(itemEntities);
                    db.SaveChanges();
                    // Called only after rows were actually deleted, so clearing an empty session
                    // leaves its Modified time unchanged.
                    AddOrUpdateSession(sessionKey, null);

                }

                return true;
            });

        }

        /// <summary>
        /// True when some punch-out session holds this primary id as an item.
        /// </summary>
        public bool HasItem(string primaryId)
        {
            // Not limited to one session: any Item row with this primary id makes the result true.
            return RunQuery<bool>((db) => db.Items.Any(_ => _.PrimaryId == primaryId));
        }

        /// <summary>
        /// Returns an empty list when the session has no items or does not exist.
        /// </summary>
        public List<Item> GetItems(string sessionKey)
        {
            return RunQuery<List<Item>>((db) =>
            {
                return db.Items.Where(_ => _.Session.SessionKey == sessionKey).ToList();
            });
        }

        /// <summary>
        /// Inserts only when no order has both this uStore order id and this PO order id, so a
        /// repeated call with the same pair does nothing.
        /// </summary>
        public void CreateOrder(string customerEmail, int uStoreUserId, int uStoreOrderId, string poOrderId, XmlDocument detailed)
        {
            RunQuery<bool>((db) =>
            {
                if (!(db.Orders.Any(_ => _.uStoreOrderId == uStoreOrderId && _.PO_OrderId == poOrderId)))
                {
                    db.Orders.Add(
                        new Order
                        {
                            CustomerEmail = customerEmail,
                            uStoreUserId = uStoreUserId,
                            uStoreOrderId = uStoreOrderId,
                            PO_OrderId = poOrderId,
                            Created = DateTime.Now,
                            Detailed = detailed.OuterXml
                        }
                        );

                    db.SaveChanges();

                }
                return true;
            });

        }
    }
}
