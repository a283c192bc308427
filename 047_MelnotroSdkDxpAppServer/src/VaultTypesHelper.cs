using System;
using System.Linq;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Helpers over the Vault object model.
    /// </summary>
    public static class VaultTypesHelper
    {
        /// <summary>
        /// The item's effective revision: its latest released revision (by creation time); null when the item has no
        /// revisions or none is released.
        /// </summary>
        public static VaultItemRevision EffectiveRevision(VaultItem item)
        {
            if (item == null || item.Revisions == null)
            {
                return null;
            }
            return item.Revisions.Where(r => r.ReleaseDate != default(DateTime)).OrderBy(r => r.CreatedAt).LastOrDefault();
        }
    }
}
