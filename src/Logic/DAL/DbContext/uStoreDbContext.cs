/*
 * Gives Entity Framework 6 access to the store database through one DbSet per entity type,
 * covering addresses, orders and deliveries, products with their culture and inventory data,
 * documents and dials, with the connection taken from configuration.
 */
using System.Data.Entity;
using dalteTra.Logic.Models.Entities.uStoreDb;

namespace dalteTra.Logic.DAL.DbContext
{
    /// <summary>
    /// Entity Framework database context that exposes the store's entity sets.
    /// </summary>
    public class uStoreDbContext : System.Data.Entity.DbContext
    {
        /// <summary>
        /// The "name=" prefix makes Entity Framework resolve the connection only from the
        /// configuration connection string with that key, throwing if none exists instead of
        /// creating a database by convention.
        /// </summary>
        public uStoreDbContext()
            : base("name=uStoreDbContext")
        {
            
        }

        /// <summary>
        /// Entity Framework assigns these virtual sets when the context is constructed, so callers
        /// query them directly; because they are virtual, a subclass can override them.
        /// </summary>
        public virtual DbSet<Address> Address { get; set; }
        public virtual DbSet<State> State { get; set; }
        public virtual DbSet<Country> Country { get; set; }
        
        public virtual DbSet<Orders> Orders { get; set; }
        public virtual DbSet<DeliveryTentative> DeliveryTentative { get; set; }
        public virtual DbSet<DeliveryProvider> DeliveryProvider { get; set; }
        public virtual DbSet<DeliveryProviderService> DeliveryProviderService { get; set; }
        
        public virtual DbSet<Product> Products { get; set; }

        public virtual DbSet<Product_Culture> Product_Culture { get; set; }
        public virtual DbSet<ProductGroup> ProductGroups { get; set; }
        public virtual DbSet<ProductGroupMembership> ProductGroupMemberships { get; set; }
        public virtual DbSet<ProductUnit> ProductUnits { get; set; }
        public virtual DbSet<ProductInventory> ProductInventory { get; set; }
        public virtual DbSet<ProductUnitType> ProductUnitType { get; set; }
        public virtual DbSet<ProductUnitType_Culture> ProductUnitType_Culture { get; set; }
        
        public virtual DbSet<Doc> Doc { get; set; }
        public virtual DbSet<DocType> DocType { get; set; }
        
        public virtual DbSet<Dial> Dial { get; set; }
        public virtual DbSet<Dial_Culture> Dial_Culture { get; set; }
        
    }
}
