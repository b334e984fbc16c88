/*
 * Entity Framework context that takes its connection string named GuiderEntities3 from
 * configuration and exposes four tables. OnModelCreating throws, so code-first model building
 * cannot be used.
 */
namespace gartavex.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class GuiderEntities3 : DbContext
    {
        public GuiderEntities3()
            : base("name=GuiderEntities3")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Dept> Depts { get; set; }
        public DbSet<Programme> Programmes { get; set; }
        public DbSet<Schlr> Schlrs { get; set; }
        public DbSet<User> Users { get; set; }
    }
}
