/*
 * Wraps a VaultClient to give the web app folder, item, revision, ACL, search and lifecycle
 * operations. The constructor logs the client in with the current IDS user's session if the client
 * has none; most methods then forward to the client with fixed request options. Folder creation
 * and update keep a per-folder naming scheme parameter in step with a fixed list of choices. The
 * parent-chain walks recurse upward through GetFolderByGuid. Lifecycle states are cached in
 * session state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;
using VaultExplorer.Classes;
using Utils = VaultExplorer.Classes.Utils;

namespace VaultExplorer.Models
{
    public class VaultRepository : IVaultRepository
    {
        private readonly VaultClient context;

        /// <summary>
        /// HRID of the folder parameter that holds the item naming scheme; CreateFolder and
        /// UpdateFolder look the parameter up by this value.
        /// </summary>
        private readonly string namingSchemeParam = "$$!NAMING_SCHEME!$$";

        /// <summary>
        /// Choices offered for a folder's item naming scheme. The first entry means no scheme and
        /// is saved as an empty string, so the code compares against First() rather than against
        /// its text.
        /// </summary>
        private List<string> itemNamingSchemeList = new List<string>
        {
            "[NO ITEM NAMING SCHEME]",
            "$CONTENT_TYPE_CODE-001-{0000}",
            "$CONTENT_TYPE_CODE-001-{A00}",
            "$FOLDER_TYPE_CODE-001-{0000}",
            "$FOLDER_TYPE_CODE-001-{A000}"
        };

        public VaultRepository(VaultClient context)
        {
            this.context = context;
            // Logs in only when the client has no session yet and the request user is an
            // IDSPrincipal with a current user, so a client that is already logged in is left as
            // it is.
            if (string.IsNullOrEmpty(this.context.SessionID) && HttpContext.Current.User is IDSPrincipal && IDSUtils.CurrentUser() != null)
            {
                this.context.Login(IDSUtils.CurrentUser().SessionID);
            }
        }

        public List<string> ItemNamingSchemeList
        {
            get { return itemNamingSchemeList; }
        }

        public string NamingSchemeParam
        {
            get { return namingSchemeParam; }
        }


        public VaultFolderList FolderList(string filter)
        {
            // A null or empty filter returns every folder instead of passing an empty filter to
            // GetFolders.
            if (string.IsNullOrEmpty(filter))
            {
                return context.GetAllFolders();
            }
            return context.GetFolders(filter, null);
        }

        public VaultFolderTypeList GetFolderTypes()
        {
            return context.GetFolderTypes("");
        }


        public string CreateFolder(string hrid,string description, string folderTypeGuid, string parentFoderGuid,string itemNamingScheme)
        {
            var folder = new VaultFolder(hrid, folderTypeGuid, true);
            // Root folders get an empty ParentFolderGUID, so a null parent and an empty parent end
            // up the same.
            if (!string.IsNullOrEmpty(parentFoderGuid))
            {
                folder.ParentFolderGUID = parentFoderGuid;
            }
            else
            {
                folder.ParentFolderGUID = string.Empty;
            }
            // Only CR-LF pairs are removed: "line1\r\nline2" is stored as "line1line2", while a
            // lone \n stays.
            if (!string.IsNullOrEmpty(description))
            {
                description = description.Replace("\r\n", string.Empty);
            }
            folder.Description = description;
            if (itemNamingScheme == itemNamingSchemeList.First())
            {
                itemNamingScheme = string.Empty;
            }
            // The scheme parameter is always added. The "no scheme" entry is stored as an empty string.
            folder.FolderParameters.Add(new VaultFolderParameter(NamingSchemeParam, folder.GUID, itemNamingScheme, false));
            context.AddFolder(folder);
            // The returned GUID is the one the VaultFolder object carried into AddFolder.
            return folder.GUID;
        }

        public void UpdateFolder(string guid, string hrid, string description, string folderTypeGuid, string parentFoderGuid, string itemNamingScheme)
        {
            var folder = GetFolderByGUID(guid);
            folder.HRID = hrid;
            // An empty or null description leaves the stored description unchanged, unlike
            // CreateFolder, which writes the description as given.
            if (!string.IsNullOrEmpty(description))
            {
                folder.Description = description.Replace("\r\n", string.Empty);
            }
            folder.FolderTypeGUID = folderTypeGuid;
            if (itemNamingScheme == itemNamingSchemeList.First())
            {
                itemNamingScheme = string.Empty;
            }
            var itemNamingSchemeParam = folder.FolderParameters.FirstOrDefault(p => p.HRID == NamingSchemeParam);
            // If no parameter exists, one is added only for a real scheme. An existing parameter
            // is always overwritten, so choosing the no-scheme entry clears it to an empty string
            // rather than removing it.
            if (itemNamingSchemeParam == null)
            {
                if (itemNamingScheme != string.Empty)
                {
                    itemNamingSchemeParam = new VaultFolderParameter(NamingSchemeParam, folder.GUID, itemNamingScheme, false);
                    folder.FolderParameters.Add(itemNamingSchemeParam);
                }
            }
            else
            {
                itemNamingSchemeParam.DefaultValue = itemNamingScheme;
            }
            context.UpdateFolder(folder);
        }

        /// <summary>
        /// Collects the GUID chain from the given folder up to the root, starting with folderGuid
        /// itself: for C inside B inside root A, the list becomes [C, B, A]. Each GUID is added
        /// before its folder is looked up, so an unknown GUID still appears as the last entry.
        /// </summary>
        public void GetParentFoldersGuids(string folderGuid, List<string> foldersList)
        {
            if (foldersList == null || folderGuid == null)
            {
                return;
            }
            foldersList.Add(folderGuid);
            VaultFolder folder = context.GetFolderByGuid(folderGuid, null);
            if (folder != null && !string.IsNullOrEmpty(folder.ParentFolderGUID))
            {
                GetParentFoldersGuids(folder.ParentFolderGUID, foldersList);
            }
        }

        /// <summary>
        /// Like GetParentFoldersGuids, but maps each GUID to its HRID, from the folder up to the
        /// root. When a lookup finds no folder, a fixed entry with Utils.SharedWithMeFolderHrid is
        /// added instead and the walk stops. Dictionary.Add throws if a key is already in
        /// foldersList.
        /// </summary>
        public void GetParentFolders(string folderGuid, Dictionary<string,string> foldersList)
        {
            if (foldersList == null || folderGuid == null)
            {
                return;
            }
            VaultFolder folder = context.GetFolderByGuid(folderGuid, null);
            if (folder == null)
            {
                foldersList.Add("ABD8DBAB-2E14-4439-8CBB-43548F1CFB43", Utils.SharedWithMeFolderHrid);
                return;
            }
            foldersList.Add(folder.GUID, folder.HRID);
            
            if (!string.IsNullOrEmpty(folder.ParentFolderGUID))
            {
                GetParentFolders(folder.ParentFolderGUID, foldersList);
            }
        }

        public VaultFolder GetFolderByGUID(string guid)
        {
            return context.GetFolderByGuid(guid, new VaultRequestOptions { VaultRequestOption.IncludeAllFolderTypeParameters });
        }

        public void DeleteFolderByGuid(string guid)
        {
            context.DeleteFolderByGuid(guid);
        }

        public void GetACLEntries(string objectId, _TACLEntryList entries)
        {
            context.GetACLEntries(objectId,entries);
        }

        public void SetACLEntries(String objectId, String objectType, Boolean applyToChildren, _TACLEntryList entries, out string errMsg)
        {
            // The two extra false arguments are fixed here and are not exposed to callers; errMsg
            // is passed straight through from the client call.
            context.SetACLEntries(objectId, objectType, applyToChildren, entries, false, false, out errMsg);
        }

        public ALU_SearchResult AluSearchVault(string query)
        {
            // Searches folders, items and revisions in one call, with separate results, at most
            // 500 occurrences, and 500 results on the first page.
            var result = context.ALU_SearchVault(query, new ALU_SearchScope
            {
                Folders = true,
                Items = true,
                ItemRevisions = true,
                GroupAware = true,
                IncludeUserNames = true,
                SeparateResults = true,
                MaxOccurrences = 500,
                SearchOptions = new ALU_SearchOptions {CatOnly = false, NoFacetRecalc = false, PageIndex = 0,PageSize = 500}
            });
            return result;
        }

        public VaultInfo GetVaultInfo()
        {
            return context.GetVaultInfo();
        }

        

        public VaultItemList ItemListFromFolder(string folderGuid, string contentTypeGuid)
        {
            // Each non-empty argument adds one condition, and single quotes are doubled so values
            // stay inside the literal: folder "a'b" gives FOLDERGUID='a''b'. When both arguments
            // are given, the conditions are joined with AND; with neither, the filter is the empty
            // string.
            var filters = new List<string>();
            if (!string.IsNullOrEmpty(folderGuid))
            {
                filters.Add(string.Format("FOLDERGUID='{0}'", folderGuid.Replace("'", "''")));
            }
            if (!string.IsNullOrEmpty(contentTypeGuid))
            {
                filters.Add(string.Format("CONTENTTYPEGUID='{0}'", contentTypeGuid.Replace("'", "''")));
            }
            var filter = string.Join(" AND ", filters);
            VaultItemList itemList = context.GetItems(filter, new VaultRequestOptions(
                VaultRequestOption.IncludeAllRelations,
                VaultRequestOption.IncludeAllConstraints,
                VaultRequestOption.IncludeAllRevisionParameterValues,
                VaultRequestOption.IncludeAllContextRuleLinks));
            return itemList;
        }

        public Dictionary<string,string> GetContentTypesDictionary()
        {
            // ToDictionary throws if two content types share a GUID.
            return context.GetContentTypes(null, null)
                          .ToDictionary(m => m.GUID, m => m.HRID);
        }

        public void DeleteItemByGuid(string guid)
        {
            context.DeleteItemByGuid(guid);
        }

        public VaultItem GetItemByGuid(string guid)
        {
            return context.GetItemByGuid(guid,new VaultRequestOptions(
                VaultRequestOption.IncludeAllRelations,
                VaultRequestOption.IncludeAllConstraints));
        }

        public VaultItemRevisionLinkList GetItemRevisionLinks(string filter)
        {
            return context.GetItemRevisionLinks(filter,null);
        }


        public VaultItemRevisionList ItemRevisions(string filter)
        {
            return context.GetItemRevisions(filter, null);
        }

        public VaultItemRevision GetItemRevisionByGuid(string guid)
        {
            return context.GetItemRevisionByGuid(guid, null);
        }

        public void DeleteItemRevisionByGuid(string guid)
        {
            context.DeleteItemRevisionByGuid(guid);
        }

        public string GetItemRevisionDownloadUrl(string itemRevisionGuid)
        {
            return context.GetItemRevisionDownloadUrl(itemRevisionGuid);
        }


        public VaultLifeCycleState GetLifeCycleStateByGuid(string guid)
        {
            return context.GetLifeCycleStateByGuid(guid,null);
        }

        /// <summary>
        /// The first call in a session fetches all states and stores them under
        /// "LifeCycleStatesList". Later calls reuse that list until the session ends, so changes
        /// made to the states in the vault meanwhile are not seen.
        /// </summary>
        public VaultLifeCycleStateList GetLifeCycleStates()
        {
            VaultLifeCycleStateList result;

            if (HttpContext.Current.Session["LifeCycleStatesList"] == null)
            {
                result = context.GetLifeCycleStates(string.Empty, null);
                HttpContext.Current.Session["LifeCycleStatesList"] = result;
            }
            else
            {
                result = (VaultLifeCycleStateList)HttpContext.Current.Session["LifeCycleStatesList"];
            }
            return result;
        }
    }
}
