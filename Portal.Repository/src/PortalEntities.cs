/*
 * Entity Framework context exposing the portal's ContactInfo and User sets, configured through the
 * PortalEntities named connection string.
 */
namespace Portal.Repository
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class PortalEntities : DbContext
    {
        public PortalEntities()
            : base("name=PortalEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing blocks Code First model building, so the mapping must come from that
            // connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<ContactInfo> ContactInfo { get; set; }
        public virtual DbSet<User> User { get; set; }
    }
}
