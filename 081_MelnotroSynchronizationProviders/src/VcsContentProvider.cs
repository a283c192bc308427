/*
 * A sealed content provider whose only behavior is passing two fixed strings to its base
 * constructor.
 */
using Melnotro.Synchronization.Providers;

namespace Melnotro.Synchronization.Providers.VCS
{
    public sealed class VcsContentProvider : SyncContentProvider
    {
        public VcsContentProvider() : base("VCS", "VCS Content Provider")
        {
        }
    }
}
