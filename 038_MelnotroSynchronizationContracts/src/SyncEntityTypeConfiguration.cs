/*
 * Maps an entity type to a table named, by default, after the type. On Oracle the table is placed
 * in a schema named by the upper-cased database user name; every other database type gets the
 * table name alone.
 */
namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.NetConfiguration.Classes;
	using Melnotro.Synchronization.DynamicData;

	public class SyncEntityTypeConfiguration<T> : DynamicEntityTypeConfiguration<T> where T : class
	{
		ISyncAgentConfiguration agentConfiguration;

		public SyncEntityTypeConfiguration(ISyncAgentConfiguration agentConfiguration)
			: this(agentConfiguration, typeof(T).Name)
		{
		}

		public SyncEntityTypeConfiguration(ISyncAgentConfiguration agentConfiguration, string tableName)
		{
			this.agentConfiguration = agentConfiguration;
			this.MapTable(tableName);
		}

		protected override void MapTable(string tableName)
		{
			// With no agent configuration, no table mapping is applied.
			if (this.agentConfiguration == null)
				return;

			switch (this.agentConfiguration.DbType)
			{
				case DatabaseType.Oracle:
					// For example, user name "sync" gives schema "SYNC".
					ToTable(tableName, this.agentConfiguration.DbUserName.ToUpper());
					break;

				default:
					ToTable(tableName);
					break;
			}
		}
	}
}
