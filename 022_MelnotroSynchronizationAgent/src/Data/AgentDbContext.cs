/*
 * Entity Framework context for the agent's database. It builds on the dynamic data model and adds
 * one fixed mapping, RplContentVersion, which stores a nullable sync version per provider id in
 * RPL_CONTENTVERSION. The caller owns the connection, because the context is created with
 * contextOwnsConnection false.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.DynamicData;

namespace Melnotro.Synchronization.Agent.Data
{
    internal sealed class AgentDbContext : DynamicDbContext
    {
        private readonly ISyncAgentConfiguration agentConfiguration;

        public AgentDbContext(ISyncAgentConfiguration agentConfiguration, IDynamicDataModel dataModel, DbConnection connection)
            : base(dataModel, connection, contextOwnsConnection: false)
        {
            this.agentConfiguration = agentConfiguration;
            // A null initializer turns off Entity Framework's database creation and checks, so the
            // table must already exist.
            Database.SetInitializer<AgentDbContext>(null);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new RplContentVersionMap(agentConfiguration));
        }
    }

    internal sealed class RplContentVersion
    {
        public string ProviderId { get; set; }
        public Int64? SyncVersion { get; set; }
    }

    internal sealed class RplContentVersionMap : SyncEntityTypeConfiguration<RplContentVersion>
    {
        public RplContentVersionMap(ISyncAgentConfiguration agentConfiguration)
            : base(agentConfiguration, "RPL_CONTENTVERSION")
        {
            // Provider id is the key, so each provider has at most one row.
            this.HasKey(m => m.ProviderId);

            Property(m => m.ProviderId).HasMaxLength(36).IsRequired().HasColumnName("PROVIDERID");
            Property(m => m.SyncVersion).HasColumnName("SYNCVERSION");
        }
    }
}
