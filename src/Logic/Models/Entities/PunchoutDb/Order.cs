/*
 * Database entity for a placed order, tying a customer email and the uStore user and order numbers
 * to a PO order id, with a creation time and an XML detail column.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace dalteTra.Logic.Models.Entities.PunchoutDb
{
    public class Order
    {
        public int Id { get; set; }
        public string CustomerEmail { get; set; }
        public int uStoreUserId { get; set; }
        public int uStoreOrderId { get; set; }
        public string PO_OrderId { get; set; }
        public DateTime Created { get; set; }
        /// <summary>
        /// Mapped to the xml column type, so the database expects well-formed XML in this string.
        /// </summary>
        [Column(TypeName = "xml")]
        public string Detailed { get; set; }
    }
}
