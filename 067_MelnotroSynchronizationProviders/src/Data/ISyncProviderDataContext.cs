/*
 * Extends the sync data context so a provider can read the rows changed or deleted between two
 * versions and apply such content back to its tables.
 */
using Melnotro.Synchronization.DynamicData;
using Melnotro.Synchronization.Contracts;


namespace Melnotro.Synchronization.Providers.Data
{
	public interface ISyncProviderDataContext : ISyncDataContext
	{
		SyncDataContent GetData(long fromVersion, long toVersion);
		void DeleteData(SyncDataContent dataContent, bool initialContent);
		void UpdateData(SyncDataContent dataContent, bool initialContent); 
	}
}
