namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.NetConfiguration.Classes;
	using Melnotro.Synchronization;
	using Melnotro.Synchronization.DynamicData;
	using FirebirdSql.Data.FirebirdClient;
	using Oracle.DataAccess.Client;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.Entity;
	using System.Threading;

	/// <summary>
	/// Holds one database connection and a dynamic context that is rebuilt after every save.
	/// </summary>
	public abstract class SyncDataContext : Disposable, ISyncDataContext
	{
		readonly ISyncAgentConfiguration agentConfiguration;
		readonly ISyncDataModel dataModel;

		readonly DbConnection connection;
		DynamicDbContext context;

		/// <summary>
		/// Creates dynamic database context instance
		/// </summary>
		/// <returns>Returns a DynamicDbContext object.</returns>
		protected abstract DynamicDbContext GetContext();

		public SyncDataContext(ISyncAgentConfiguration agentConfiguration, ISyncDataModel dataModel)
		{
			this.agentConfiguration = agentConfiguration;
			this.dataModel = dataModel;

			// The handler is subscribed before the context is created, so every transition of this
			// connection to Open runs INIT_SYNCAGENT.
			this.connection = GetDatabaseConnection(agentConfiguration);
			this.connection.StateChange += Connection_StateChange;

			// Create a new dynamic database context instance.
			this.context = GetContext();
		}

		static DbConnection GetDatabaseConnection(ISyncAgentConfiguration agentConfiguration)
		{
			switch (agentConfiguration.DbType)
			{
				case DatabaseType.Firebird:
					return GetFirebirdConnection(agentConfiguration);

				case DatabaseType.Oracle:
					return GetOracleConnection(agentConfiguration);

				default:
					throw new Exception(string.Format("Unsupported database type '{0}' in config file", agentConfiguration.DbType));
			}
		}

		static DbConnection GetFirebirdConnection(ISyncAgentConfiguration agentConfiguration)
		{
			var connectionStringBuilder = new FbConnectionStringBuilder(agentConfiguration.ConnectionString);
			// Enlist lets the connection join an ambient transaction. The role is named after the
			// creating thread; for example, thread 7 gives "Thread_7".
			connectionStringBuilder.Enlist = true;
			connectionStringBuilder.Role = string.Format("Thread_{0}", Thread.CurrentThread.ManagedThreadId);

			return new FbConnection(connectionStringBuilder.ConnectionString);
		}

		static DbConnection GetOracleConnection(ISyncAgentConfiguration agentConfiguration)
		{
			return new OracleConnection(agentConfiguration.ConnectionString);
		}

		/// <summary>
		/// Recreate dynamic database context instance
		/// </summary>
		void RecreateContext()
		{
			// The AutoDetectChanges setting is copied from the old context onto the new one, so a
			// disabled setting survives recreation.
			this.KeepAutoDetectChanges(() =>
			{
				this.context.Dispose();
				this.context = GetContext();
			});
		}

		void Connection_StateChange(object sender, StateChangeEventArgs e)
		{
			// Firebird Role known issue (http://firebirdsql.org/rfdmine/view.php?id=4314)
			// The role information is lost after the transaction commiting or rolling back.
			// If the connection is initiated by connection pool, so the role information should be
			// reset before reuse after the transaction.
			if (e.CurrentState == ConnectionState.Open)
				InitializeSession();
		}

		/// <summary>
		/// Call the initialize logic after the database connection opened.
		/// </summary>
		void InitializeSession()
		{
			// This runs on every transition to Open, including reuse of a pooled connection.
			var command = this.connection.CreateCommand();
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = "INIT_SYNCAGENT";

			command.ExecuteNonQuery();
		}

		protected void KeepAutoDetectChanges(Action action)
		{
			// The value is captured from the context at entry, but restored onto whichever context
			// is current at exit.
			var autoDetectChangesEnabled = this.context.Configuration.AutoDetectChangesEnabled;

			try
			{
				action();
			}
			finally
			{
				this.context.Configuration.AutoDetectChangesEnabled = autoDetectChangesEnabled;
			}
		}

		protected void DisableAutoDetectChanges(Action action)
		{
			KeepAutoDetectChanges(() =>
			{
				this.context.Configuration.AutoDetectChangesEnabled = false;
				action();
			});
		}

		protected ISyncAgentConfiguration AgentConfiguration { get { return this.agentConfiguration; } }

		protected IDynamicDataModel DataModel { get { return this.dataModel; } }

		protected DbConnection Connection { get { return this.connection; } }

		protected DynamicDbContext Context { get { return this.context; } }

		public IEnumerable<DbSet> DataSets { get { return this.context.DataSets; } }

		public Dictionary<string, DbSet> DataSet { get { return this.context.DataSet; } }

		/// <summary>
		/// Saves the context
		/// </summary>
		public void SaveChanges()
		{
			// The context is recreated only after a successful save. If SaveChanges throws, the
			// tracked changes remain in the old context.
			this.context.SaveChanges();

			// Release all unused fields in current context instance by recreating it
			RecreateContext();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.context != null)
					this.context.Dispose();

				if (this.connection != null)
					this.connection.Dispose();
			}
		}
	}
}
