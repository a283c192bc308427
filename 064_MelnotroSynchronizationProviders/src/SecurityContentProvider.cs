/*
 * Defines a sealed sync content provider with no members of its own, passing "Security" and
 * "Security Content Provider" to its base constructor.
 */
namespace Melnotro.Synchronization.Providers.Security
{
    public sealed class SecurityContentProvider : global::Melnotro.Synchronization.Providers.SyncContentProvider
    {
        public SecurityContentProvider() : base("Security", "Security Content Provider")
        {
        }

    }
}
