/*
 * Entity Framework context over an existing schema, exposing five tables whose table and column
 * names come from the maps registered in OnModelCreating.
 */
using System.Data.Common;
using System.Data.Entity;

namespace Melnotro.DxpAppServer.NotificationsCommon.Data
{
    public class BaseDbContext : DbContext
    {
        /// <summary>
        /// Passing true makes the context own the connection, so disposing the context also
        /// disposes the connection.
        /// </summary>
        public BaseDbContext(DbConnection connection)
            : base(connection, true)
        {
            // Entities come back as plain instances, with no lazy-loading proxies around them.
            Configuration.ProxyCreationEnabled = false;
            Database.SetInitializer<BaseDbContext>(null); //Database was already created
        }

        public DbSet<TblUser> Users { get; set; }
        public DbSet<TblMessages> Messages { get; set; }
        public DbSet<TblFollow> Follows { get; set; }
        public DbSet<TblNotifications> Notifications { get; set; }
        public DbSet<TblProject> Projects { get; set; }

        /// <summary>
        /// Registers each table map; without these, EF would derive table and column names from its
        /// own conventions instead of the upper-case names set in Mappings.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Configurations.Add(new TblUserMap());
            modelBuilder.Configurations.Add(new TblMessagesMap());
            modelBuilder.Configurations.Add(new TblFollowMap());
            modelBuilder.Configurations.Add(new TblNotificationsMap());
            modelBuilder.Configurations.Add(new TblProjectMap());
        }
    }
}
