using System.Threading;
using Melnotro.Synchronization.Providers.Data;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.FileStorage;


namespace Melnotro.Synchronization.Providers
{
	public interface ISyncProviderHost
	{
		/// <summary>
		/// Registers a table at the specified provider host.
		/// </summary>
		/// <param name="tableName">The name of the table to be registered.</param>
		/// <param name="sqlQuery">The SQL query to override table selection.</param>
		void RegisterTableInModel(string tableName, string sqlQuery = null);

		ISyncAgentConfiguration AgentConfiguration { get; }
		

		ISyncFileManager FileManager { get; }
		ISyncFileStorage FileStorage { get; }

		/// <summary>
		/// Returns a context that cannot be cancelled.
		/// </summary>
		ISyncProviderDataContext GetDataContext();
		ISyncProviderDataContext GetDataContext(CancellationToken cancelToken);
		
		
	}
}
