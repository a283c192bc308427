/*
 * Wraps the agent's database access: it builds an AgentDbContext on the shared Connection, exposes
 * the table of per-provider replication versions, and reads the database's current synchronization
 * version through a stored procedure.
 */
using System;
using System.Data;
using Melnotro.Synchronization.Contracts;
using System.Data.Common;

namespace Melnotro.Synchronization.Agent.Data
{
    internal sealed class AgentDataContext : SyncDataContext
    {
        public AgentDataContext(ISyncAgentConfiguration agentConfiguration, ISyncDataModel dataModel)
            : base(agentConfiguration, dataModel)
        {
        }

        /// <summary>
        /// Builds the context behind Context on the same Connection that GetCurrentSyncVersion uses
        /// for its stored procedure call.
        /// </summary>
        protected override DynamicData.DynamicDbContext GetContext()
        {
            return new AgentDbContext(AgentConfiguration, DataModel, Connection);
        }
        
        public System.Data.Entity.DbSet<RplContentVersion> RplContentVersion
        {
            get { return Context.Set<RplContentVersion>(); }
        }

        /// <summary>
        /// Reads the value only after ExecuteNonQuery returns, because output parameters are filled
        /// when the command completes; EnsureOpen wraps the execution.
        /// </summary>
        public long GetCurrentSyncVersion()
        {
            var command = Connection.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = "CURRENT_SYNCVERSION";
            var parameter = command.CreateParameter();
            parameter.ParameterName = "SYNCVERSION";
            parameter.DbType = DbType.Int64;
            parameter.Direction = ParameterDirection.Output;
            command.Parameters.Add(parameter);
            Connection.EnsureOpen(() => command.ExecuteNonQuery());
            return (long)parameter.Value;
        }
    }
}
