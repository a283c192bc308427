/*
 * Entity Framework context over a supplied connection that exposes the version and user tables.
 * Column and table mappings come from the two map classes.
 */
using System.Data.Common;
using System.Data.Entity;
using Melnotro.DxpAppServer.StatusReport.Classes.Data.Contracts;
using Melnotro.DxpAppServer.StatusReport.Classes.Data.Mappings;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Data
{
    public class DataContext : DbContext
    {
        public DataContext(DbConnection connection)
            : base(connection, true)
        {
            // With proxies disabled, queries return plain entity instances.
            Configuration.ProxyCreationEnabled = false;

            // A null initializer means EF never creates or checks the database schema.
            Database.SetInitializer<DataContext>(null);
        }

        public DbSet<Version2> Version2 { get; set; }
        public DbSet<IdsUser> IdsUser { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Configurations.Add(new Version2Map());
            modelBuilder.Configurations.Add(new IdsUserMap());
        }
    }
}
