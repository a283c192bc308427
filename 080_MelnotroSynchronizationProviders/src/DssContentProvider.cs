/*
 * Sealed content provider that adds nothing beyond fixed identifying strings.
 */
#region Using directives

using Melnotro.Synchronization.Providers;

#endregion

namespace Melnotro.Synchronization.Providers.DSS
{
    public sealed class DssContentProvider : SyncContentProvider
    {
        /// <summary>
        /// Passes a fixed name and description to the base constructor.
        /// </summary>
        public DssContentProvider()
            : base("DSS", "DSS Content Provider")
        {
        }
    }
}
