/*
 * EF6 context exposing Item, Session and Order sets over the connection string named
 * BralaLiaContext in the application configuration.
 */
using System.Data.Entity;
using dalteTra.Logic.Models.Entities.PunchoutDb;

namespace dalteTra.Logic.DAL.DbContext
{


    public class BralaLiaContext : System.Data.Entity.DbContext
    {
        public BralaLiaContext()
            : base("name=BralaLiaContext")
        {
        }

        public virtual DbSet<Item> Items { get; set; }
        public virtual DbSet<Session> Sessions { get; set; }
        public virtual DbSet<Order> Orders { get; set; }
       
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {

            // Every OrderProducts row must point at a Session via Session_Id, and deleting a
            // Session is not cascaded to those rows.
            modelBuilder.Entity<Session>()
                .HasMany(e => e.OrderProducts)
                .WithRequired(e => e.Session)
                .HasForeignKey(e => e.Session_Id)
                .WillCascadeOnDelete(false);
        }


    }

}
