/*
 * Records in session state, under the "TabsList" key, a GUID-to-HRID map of the folders the user
 * has opened and all of their ancestors, and reads that map back for display as tabs. The public
 * AddFolderGuidToTabs walks the folder's parent chain through the repository, then the private
 * overload merges that chain into the stored map, which is written back to the session.
 */
using System.Collections.Generic;
using System.Web;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using VaultExplorer.Models;

namespace VaultExplorer.Classes
{
    public static partial class SessionManager
    {
        public static void AddFolderGuidToTabs(IVaultRepository vaultRepository, string folderGuid)
        {
            var folder = new Dictionary<string, string>();
            vaultRepository.GetParentFolders(folderGuid, folder);
            // A missing or differently typed session value becomes null through the as cast, and
            // the overload then starts a new map.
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
                // The indexer is used rather than Add, so ancestors already stored by an earlier
                // tab are overwritten without throwing.
                result[f.Key] = f.Value;
            }
            return result;
        }

        public static Dictionary<string, string> GetTabs()
        {
            var lastViewedFolders = HttpContext.Current.Session["TabsList"] as Dictionary<string, string>;
            return lastViewedFolders;
        }
    }
}
