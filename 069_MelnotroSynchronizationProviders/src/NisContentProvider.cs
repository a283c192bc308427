/*
 * A sealed sync content provider whose only code passes two fixed strings to its base constructor.
 */
using Melnotro.Synchronization.Providers;

namespace Melnotro.Synchronization.Providers.NIS
{
	public sealed class NisContentProvider : SyncContentProvider
	{
		public NisContentProvider() : base("NIS", "NIS Content Provider")
		{
		}
	}
}
