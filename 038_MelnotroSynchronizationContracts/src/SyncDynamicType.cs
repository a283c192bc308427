/*
 * Serializable dynamic base type whose comparer is a new SyncDynamicTypeComparer, so SYNCVERSION
 * is left out.
 */
namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.Synchronization.DynamicData;

	[System.Serializable]
	public class SyncDynamicType : BaseDynamicType
	{
		protected override System.Collections.Generic.IEqualityComparer<object> GetComparer()
		{
			return new SyncDynamicTypeComparer();
		}
	}

}
