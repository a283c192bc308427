/*
 * Caches per-user data in ASP.NET session state under fixed keys, so it needs HttpContext.Current
 * with session enabled. The root folder list is fetched from the repository on first access and
 * reused until ClearVaultFolderList removes it. A dictionary of revision view-model sequences is
 * created empty on first access.
 */
using System.Collections.Generic;
using System.Web;
using Melnotro.Sdk.DxpAppServer;
using VaultExplorer.Models;
using VaultExplorer.ViewModel;

namespace VaultExplorer.Classes
{
    public static partial class SessionManager
    {
        private const string FolderListName = "VaultExplorer_VaultFolderList";
        private const string ItemRevisionViewModelListName = "VaultExplorer_VaultItemsRevisionsViewModelList";

        public static VaultFolderList GetVaultFolderList(IVaultRepository vaultRepository)
        {
            // Lazy load: the repository is asked for FolderList with an empty string only when the
            // key is absent, so the first call after ClearVaultFolderList refetches.
            if (HttpContext.Current.Session[FolderListName] == null)
            {
                HttpContext.Current.Session[FolderListName] = vaultRepository.FolderList(string.Empty);
            }
            return (VaultFolderList)HttpContext.Current.Session[FolderListName];
        }

        public static void ClearVaultFolderList()
        {
            HttpContext.Current.Session.Remove(FolderListName);
        }

        public static Dictionary<string, IEnumerable<VaultItemsRevisionsViewModel>> GetItemRevisionsViewModelList()
        {
            if (HttpContext.Current.Session[ItemRevisionViewModelListName] == null)
            {
                HttpContext.Current.Session[ItemRevisionViewModelListName] = new Dictionary<string, IEnumerable<VaultItemsRevisionsViewModel>>();
            }
            // The stored dictionary itself is returned, so entries callers add remain in the
            // session without being written back.
            var data = (Dictionary<string, IEnumerable<VaultItemsRevisionsViewModel>>)HttpContext.Current.Session[ItemRevisionViewModelListName];
            return data;
        }
    }
}
