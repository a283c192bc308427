/*
 * Gives a provider the agent configuration, file manager and file storage it was built with,
 * records the tables that provider registers, and builds data contexts limited to those tables.
 * Registration adds each name both to a local list and to the dynamic data model. Every data
 * context shares that one list, reading and updating tables in registration order and deleting
 * them in reverse. LoadTableSchemas is meant to run after all tables are registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.DynamicData;
using Melnotro.Synchronization.Providers.Data;
using Melnotro.Synchronization.FileStorage;
using Melnotro.Synchronization.Transactions;


namespace Melnotro.Synchronization.Providers
{
	/// <summary>
	/// Wraps objects which are accessible to providers using ISyncProviderHost interface.
	/// </summary>
	public sealed class SyncProviderHost : ISyncProviderHost
	{
		private readonly ISyncProvider provider;
		
		private readonly ISyncAgentConfiguration agentConfiguration;
		private readonly ISyncDataModel dataModel;
		private readonly ISyncFileManager fileManager;
		private readonly ISyncFileStorage fileStorage;

		/// <summary>
		/// The same list instance is passed to every data context, so registration order decides
		/// table processing order.
		/// </summary>
		private readonly List<string> tableNames = new List<string>();

		
		public SyncProviderHost(ISyncProvider provider, ISyncAgentConfiguration agentConfiguration, ISyncDataModel dataModel, ISyncFileManager fileManager, ISyncFileStorage fileStorage)
		{
			this.provider = provider;
			this.agentConfiguration = agentConfiguration;
			this.dataModel = dataModel;
			this.fileManager = fileManager;
			this.fileStorage = fileStorage;
		}


		/// <summary>
		/// Loads database table schemas to provider host local data model.
		/// Method must be called once data model is initialized with all tables registered.
		/// </summary>
		public void LoadTableSchemas()
		{
			// The empty using body is the whole work: a context is created and disposed inside a
			// read-committed transaction scope.
			using (TransactionScopeFactory.CreateReadCommitted())
			using (GetDataContext()) { }
		}

		
		public ISyncAgentConfiguration AgentConfiguration { get { return agentConfiguration; } }
		public ISyncFileManager FileManager { get { return fileManager; } }
		public ISyncFileStorage FileStorage { get { return fileStorage; } }



		public void RegisterTableInModel(string tableName, string sqlQuery)
		{
			// The check ignores case, so "Orders" and "ORDERS" count as duplicates, matching the
			// case-insensitive table filter in data contexts.
			if (tableNames.Contains(tableName, StringComparer.OrdinalIgnoreCase))
			{
				throw new SyncException("Cannot register duplicate table: {0}", tableName);
			}
			
			// The name is listed before the model call; if the cast or RegisterTable throws, it
			// stays in the list.
			tableNames.Add(tableName);		
			((IDynamicDataModel)dataModel).RegisterTable(tableName, sqlQuery);
		}

		
		public ISyncProviderDataContext GetDataContext()
		{
			// Contexts from this overload use CancellationToken.None and so are never cancelled.
			return GetDataContext(CancellationToken.None);	
		}

		public ISyncProviderDataContext GetDataContext(CancellationToken cancelToken)
		{
			// Each call builds a new context holding a reference to tableNames, not a copy, so
			// tables registered later also reach it.
			return new
				SyncProviderDataContext(agentConfiguration, dataModel, tableNames, cancelToken);
		}
	}
}
