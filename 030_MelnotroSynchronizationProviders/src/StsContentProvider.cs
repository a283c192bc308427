/*
 * Declares a sealed provider that only passes two fixed strings to its SyncContentProvider base.
 */
namespace Melnotro.Synchronization.Providers.STS
{
    public sealed class StsContentProvider : SyncContentProvider
    {
        public StsContentProvider() : base("STS", "STS Content Provider") { }
    }
}
