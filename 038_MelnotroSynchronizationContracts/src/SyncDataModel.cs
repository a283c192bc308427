/*
 * Data model that builds entity types with SyncEntityFactory and logs each table registration at
 * trace level before the base model handles it. For each entity type it creates a
 * SyncEntityTypeConfiguration that receives the agent configuration.
 */
namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.Synchronization.DynamicData;
	using NLog;
	using System;

	/// <summary>
	/// Represents a mapping between entity types and database tables.
	/// </summary>
	public sealed class SyncDataModel : DynamicDataModel, ISyncDataModel
	{
		static readonly Logger logger = LogManager.GetCurrentClassLogger();

		ISyncAgentConfiguration agentConfiguration;

		public SyncDataModel(ISyncAgentConfiguration agentConfiguration) : base(new SyncEntityFactory())
		{
			this.agentConfiguration = agentConfiguration;
		}

		protected override void DoRegisterTable(string tableName, string sqlQuery)
		{
			logger.Trace("RegisterTable: {0} = {1}", tableName, sqlQuery);

			base.DoRegisterTable(tableName, sqlQuery);
		}

		protected override object DoGetEntityTypeConfiguration(Type entityType)
		{
			// The generic configuration is closed at runtime, since the entity type is only known
			// here as a Type value.
			var configType = typeof(SyncEntityTypeConfiguration<>).MakeGenericType(new Type[] { entityType });
			return Activator.CreateInstance(configType, this.agentConfiguration);
		}
	}
}
