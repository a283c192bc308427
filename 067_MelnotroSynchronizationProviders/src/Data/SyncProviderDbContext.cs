/*
 * Entity Framework context for a sync provider. It takes a dynamic data model, a database
 * connection and the agent configuration from its caller. It turns off database initialization, so
 * Entity Framework does not create or check the schema for this context type, and adds the
 * deleted-rows log mapping to the model.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.DynamicData;

namespace Melnotro.Synchronization.Providers.Data
{
    /// <summary>
    /// Sync provider database context
    /// </summary>
    internal sealed class SyncProviderDbContext : DynamicDbContext
    {
        #region private data

        /// <summary>
        /// Agent configuration
        /// </summary>
        private readonly ISyncAgentConfiguration agentConfiguration;
        
        #endregion

        #region contructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataModel">Dynamic model</param>
        /// <param name="connection">Connection to database</param>
        /// <param name="agentConfiguration">Agent configuration</param>
        public SyncProviderDbContext(ISyncAgentConfiguration agentConfiguration, IDynamicDataModel dataModel, DbConnection connection)
            : base(dataModel, connection, false)
        {
            // Kept in a field because OnModelCreating runs later, on the context's first use, and
            // needs this to build the mapping.
            this.agentConfiguration = agentConfiguration;

            // Disable database initialization
            Database.SetInitializer<SyncProviderDbContext>(null);
        }

        #endregion

        #region protected methods

        /// <exclude />
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Maps RplDeleted to RPL_DELETED with a composite key of table name and row id, so
            // deleted-row entries can be reached through this context.
            modelBuilder.Configurations.Add(new RplDeletedMap(agentConfiguration));
        }

        #endregion
    }
}
