/*
 * Defines a sync content provider whose only behavior is passing two fixed strings to its base
 * constructor.
 */
using Melnotro.Synchronization.Providers;

namespace Melnotro.Synchronization.Providers.PartCatalog
{
    public sealed class PartCatalogContentProvider : SyncContentProvider
    {
        public PartCatalogContentProvider() : base("PartCatalog", "PartCatalog Content Provider") { }
    }
}
