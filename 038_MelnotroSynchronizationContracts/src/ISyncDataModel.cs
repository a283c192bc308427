namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.Synchronization.DynamicData;

	/// <summary>
	/// The data model of the synchronized tables (see <see cref="SyncDataModel"/>).
	/// </summary>
	public interface ISyncDataModel : IDynamicDataModel
	{
	}
}
