using System;
using System.Collections.Generic;
using System.Web;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using VaultExplorer.Models;

namespace VaultExplorer.Classes
{
    /// <summary>
    /// Per-user caches kept in session state.
    /// </summary>
    public static class SessionManager
    {
        public static VaultFolderList GetVaultFolderList(IVaultRepository vaultRepository)
        {

            VaultFolderList folderList =HttpContext.Current.Session["VaultExplorer_VaultFolderList"] as VaultFolderList;
            // The stored time is the expiry, 30 minutes ahead, not the last update. It is written
            // together with the list, so the cast is reached only when the list exists.
            if (folderList == null || DateTime.Now > (DateTime)HttpContext.Current.Session["VaultExplorer_VaultFolderList_LastUpdated"])
            {
                folderList = vaultRepository.FolderList(null);
                HttpContext.Current.Session["VaultExplorer_VaultFolderList"] = folderList;
                HttpContext.Current.Session["VaultExplorer_VaultFolderList_LastUpdated"] = DateTime.Now + TimeSpan.FromMinutes(30);
            }
            return folderList;
        }

        /// <summary>
        /// Adds the folder and its ancestors to the session's tab map of GUID to HRID. Nothing is
        /// added when the folder is already a key.
        /// </summary>
        public static void AddFolderGuidToTabs(IVaultRepository vaultRepository, string folderGuid)
        {
            var folder = new Dictionary<string, string>();
            vaultRepository.GetParentFolders(folderGuid, folder);
            var tabs = AddFolderGuidToTabs(HttpContext.Current.Session["TabsList"] as Dictionary<string,string>, folderGuid,folder);
            HttpContext.Current.Session["TabsList"] = tabs;
        }

        private static Dictionary<string, string> AddFolderGuidToTabs(Dictionary<string, string> tabs, string folderGuid,Dictionary<string,string> folder)
        {
            var result = tabs;
            if (result == null)
            {
                result = new Dictionary<string,string>();
            }
            else if (result.ContainsKey(folderGuid))
            {
                return result;
            }
            if (result.ContainsKey(folderGuid))
            {
                return result;
            }
            foreach (var f in folder)
            {
                result[f.Key] = f.Value;
            }
            return result;
        }

        public static Dictionary<string, string> GetTabs()
        {
            // Null until the first folder is added.
            var lastViewedFolders = HttpContext.Current.Session["TabsList"] as Dictionary<string, string>;
            return lastViewedFolders;
        }
    }
}
