/*
 * Entity Framework context for this plugin, exposing VCS repository rows on top of the base
 * context's model.
 */
using System.Data.Common;
using System.Data.Entity;
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Data.Map;

namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Data
{
    public class DataContext : BaseDbContext
    {
        public DataContext(DbConnection connection)
            : base(connection)
        {
            // A null initializer stops Entity Framework from creating or checking the database
            // schema for this context.
            Database.SetInitializer<DataContext>(null);
        }
        public DbSet<TblVcsRepository> TblVcsRepositories { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new TblVcsRepositoryMap());
        }
    }
}
