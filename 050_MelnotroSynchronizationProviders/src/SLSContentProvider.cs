/*
 * Declares a sealed sync content provider that only passes two fixed strings to its base
 * constructor.
 */
using Melnotro.Synchronization.Providers;

namespace Melnotro.Synchronization.Providers.SLS
{
    public sealed class SlsContentProvider : SyncContentProvider
    {
        public SlsContentProvider()
            : base("SLS", "SLS Content Provider")
        {
        }
    }
}
