/*
 * Comparer that hands the base comparer all public instance properties except SYNCVERSION. The
 * name is matched case-insensitively, so the version column is kept out of property-based
 * comparison in any casing.
 */
namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.Synchronization;
	using Melnotro.Synchronization.DynamicData;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	public class SyncDynamicTypeComparer : DynamicTypeComparer
	{
		public static IEqualityComparer<object> Instance { get { return Singleton<SyncDynamicTypeComparer>.Instance; } }

		protected override IEnumerable<PropertyInfo> GetProperties(object obj)
		{
			return obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(prop => !prop.Name.Equals("SYNCVERSION", StringComparison.OrdinalIgnoreCase));
		}
	}
}
