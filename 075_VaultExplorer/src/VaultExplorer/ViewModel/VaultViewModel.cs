using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer;
using VaultExplorer.Classes;
using VaultExplorer.Models;

namespace VaultExplorer.ViewModel
{
    /// <summary>
    /// The folder tree of the Vault (_VaultFolders, _VaultFoldersCallbackPanel): the session's folder list, root folders
    /// first, each folder's subfolders by its GUID.
    /// </summary>
    public class VaultViewModel
    {
        public VaultViewModel(IVaultRepository vaultRepository)
        {
            Folders = SessionManager.GetVaultFolderList(vaultRepository);
        }

        public VaultFolderList Folders { get; private set; }

        /// <summary>The subfolders of a folder by HRID; an empty GUID gives the root folders.</summary>
        public IEnumerable<VaultFolder> Children(string parentGuid)
        {
            return Folders.Where(f => (f.ParentFolderGUID ?? string.Empty) == (parentGuid ?? string.Empty)).OrderBy(f => f.HRID);
        }
    }
}
