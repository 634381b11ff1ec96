/*
 * Database entity for a session, storing a key, customer email, uStore user id, return URL, and
 * created and modified times, plus the Item rows attached to it. The constructor starts
 * OrderProducts as an empty HashSet, so items can be added to a new session without a null check.
 */
using System;
using System.Collections.Generic;

namespace dalteTra.Logic.Models.Entities.PunchoutDb
{
    public class Session
    {
        public Session()
        {
            OrderProducts = new HashSet<Item>();
        }

        public int Id { get; set; }
        public string SessionKey { get; set; }
        public string CustomerEmail { get; set; }
        public int uStoreUserId { get; set; }
        public string ReturnUrl { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }

        public virtual ICollection<Item> OrderProducts{ get; set; }
    }
}
