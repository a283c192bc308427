/*
 * Turns vault search hits into grid rows. Create runs the repository's vault-wide search and loads
 * the folder list once through SessionManager. It then maps each folder, item or revision hit to a
 * row with redirect keys, a folder breadcrumb and an embedded image path chosen by type GUID;
 * other hit types are skipped. Hit parameters arrive as "name=value" strings, which GetParamValue
 * reads. Breadcrumbs are built by walking parent GUIDs through the folder list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using VaultExplorer.Classes;
using VaultExplorer.Models;
using VaultExplorer.ViewModel;

namespace VaultExplorer.ViewModel
{
    public class SearchViewModel
    {
        public string KeyColumn { get; set; }
        

        public string ItemColumn { get; set; }
        /// <summary>
        /// Redirect keys are relative routes of the form "Item/{guid}", "Revision/{guid}" or
        /// "Folder/{guid}".
        /// </summary>
        public string ItemColumnRedirectKey { get; set; }
        public string FolderColumn { get; set; }
        public string FolderColumnRedirectKey { get; set; }
        public string ContentTypeGUID { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }

        public DateTime LastModifiedAt { get; set; }

        public string LastModifiedByName { get; set; }

        public string ImagePath { get; set; }


        public static IEnumerable<SearchViewModel> Create(string searchString, ISearchRepository searchRepository, IVaultRepository vaultRepository)
        {
            var result = new List<SearchViewModel>();
            ALU_SearchResult queryResult = vaultRepository.AluSearchVault(searchString);

            // No hits gives an empty list, never null.
            if (queryResult == null || queryResult.SearchItems == null || queryResult.SearchItems.Count() == 0)
            {
                return result;
            }
            VaultFolderList folderList = SessionManager.GetVaultFolderList(vaultRepository);
            foreach (ALU_SearchItem searchItem in queryResult.SearchItems.ToList())
            {
                var searchVm = new SearchViewModel();
                searchVm.KeyColumn = searchItem.GUID;
                searchVm.LastModifiedAt = searchItem.LastModifiedAt;
               
                searchVm.Comment = GetParamValue(searchItem.Parameters, "Comment");
                searchVm.Description = GetParamValue(searchItem.Parameters, "Description");
                searchVm.LastModifiedByName = searchItem.LastModifiedByName;

                switch (searchItem.ObjectClass)
                {
                    case "Folder":
                        // For a folder hit, the breadcrumb starts at the folder itself, and no
                        // item column is set.
                        searchVm.FolderColumn = BuildBreadcumbs(folderList, searchItem.GUID, string.Empty);
                        searchVm.FolderColumnRedirectKey = "Folder/" + searchItem.GUID;
                        searchVm.ContentTypeGUID = GetParamValue(searchItem.Parameters,"FolderTypeGUID");
                        // Resolves through the EmbeddedContent route to an image named after the
                        // folder type GUID.
                        searchVm.ImagePath = string.Format("EmbeddedContent/Content.VaultExplorerContent.Images.Folders.{0}.png", searchVm.ContentTypeGUID);
                        break;
                    // Item and revision hits share the same layout and differ only in the redirect
                    // prefix; each is placed in the folder named by its FolderGUID parameter.
                    case "Item":
                        searchVm.ItemColumn = searchItem.HRID;
                        searchVm.ItemColumnRedirectKey = "Item/" + searchItem.GUID;
                        searchVm.FolderColumn = BuildBreadcumbs(folderList, GetParamValue(searchItem.Parameters, "FolderGUID"), string.Empty);
                        searchVm.FolderColumnRedirectKey = "Folder/" + GetParamValue(searchItem.Parameters, "FolderGUID");
                        searchVm.ContentTypeGUID = GetParamValue(searchItem.Parameters, "ContentTypeGUID");
                        searchVm.ImagePath = string.Format("EmbeddedContent/Content.VaultExplorerContent.Images.Items.{0}.png", searchVm.ContentTypeGUID);
                        break;
                    case "ItemRevision":
                        searchVm.ItemColumn = searchItem.HRID;
                        searchVm.ItemColumnRedirectKey = "Revision/" + searchItem.GUID;
                        searchVm.FolderColumn = BuildBreadcumbs(folderList, GetParamValue(searchItem.Parameters, "FolderGUID"), string.Empty);
                        searchVm.FolderColumnRedirectKey = "Folder/" + GetParamValue(searchItem.Parameters, "FolderGUID");
                        searchVm.ContentTypeGUID = GetParamValue(searchItem.Parameters, "ContentTypeGUID");
                        searchVm.ImagePath = string.Format("EmbeddedContent/Content.VaultExplorerContent.Images.Items.{0}.png", searchVm.ContentTypeGUID);
                        break;
                    default:
                        // continue skips the Add, so unknown object classes produce no row.
                        continue;
                }
                result.Add(searchVm);
             }

            

            return result;
        }

        /// <summary>
        /// Returns the text after the first '=' of the first entry that contains paramName followed
        /// by '=', so "Comment=a=b" gives "a=b". Returns null when no entry matches. The match can
        /// be anywhere in the entry, not only at its start.
        /// </summary>
        private static string GetParamValue(_StringList paramList, string paramName)
        {
            string res = paramList.FirstOrDefault(p => p.IndexOf(paramName + "=", StringComparison.Ordinal) >= 0);
            if (!string.IsNullOrEmpty(res))
            {
                res = res.Substring(res.IndexOf('=') + 1);
            }
            return res;
        }

        /// <summary>
        /// Walks from guid up through ParentFolderGUID, prepending each HRID and a backslash:
        /// folder Docs under root Main yields Main\Docs\ with a trailing backslash. A null or empty
        /// guid returns the path built so far, so a hit with no FolderGUID gives an empty string.
        /// If any GUID on the chain is missing from folderList, the whole result is null.
        /// </summary>
        private static string BuildBreadcumbs(VaultFolderList folderList, string guid,string path)
        {
            if (folderList == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(guid))
            {
                return path;
            }
            foreach (VaultFolder folder in folderList)
            {
                if (folder.GUID == guid)
                {
                    return BuildBreadcumbs(folderList, folder.ParentFolderGUID, folder.HRID + "\\" + path);
                }
            }
            return null;
        }
    }
}
