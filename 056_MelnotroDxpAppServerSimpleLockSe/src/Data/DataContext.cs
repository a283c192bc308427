/*
 * Entity Framework context over a supplied connection, with only the lock table in its model. It
 * owns and disposes that connection, creates no proxies, and turns off database initialization, so
 * the schema must already exist.
 */
using System.Data.Common;
using System.Data.Entity;

namespace Melnotro.DxpAppServer.SimpleLockService.Data
{
    public class DataContext : DbContext
    {
        public DataContext(DbConnection connection) : base(connection, true)
        {
            Configuration.ProxyCreationEnabled = false;
            Database.SetInitializer<DataContext>(null);
        }

        #region Overrides of DbContext

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new SLSLocksMap());
        }

        #endregion

        public DbSet<SLSLocks> SLSLocks { get; set; }
    }
}
