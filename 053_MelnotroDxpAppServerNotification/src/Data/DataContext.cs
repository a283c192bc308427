using System.Data.Common;
using System.Data.Entity;
using Melnotro.DxpAppServer.NotificationsCommon.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data
{
    /// <summary>
    /// The notification tables of the base context and the Vault's tables the parsers read (items, revisions, their
    /// parameters and lifecycle state transitions) in the App Server's database.
    /// </summary>
    public class DataContext : BaseDbContext
    {
        public DataContext(DbConnection connection)
            : base(connection)
        {
            Database.SetInitializer<DataContext>(null);
        }

        public DbSet<TblAluItem> TblAluItems { get; set; }
        public DbSet<TblAluItemRevision> TblAluItemRevisions { get; set; }
        public DbSet<TblAluItemRevisionParameter> AluItemRevisionParameters { get; set; }
        public DbSet<TblAluLifeCycleStateTransition> TblAluLifeCycleStateTransitions { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Configurations.Add(new TblAluItemMap());
            modelBuilder.Configurations.Add(new TblAluItemRevisionMap());
            modelBuilder.Configurations.Add(new TblAluItemRevisionParameterMap());
            modelBuilder.Configurations.Add(new TblAluLifeCycleStateMap());
            modelBuilder.Configurations.Add(new TblAluLifeCycleStateTransitionMap());
        }
    }
}
