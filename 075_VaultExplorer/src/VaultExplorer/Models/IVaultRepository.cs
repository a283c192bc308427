/*
 * Declares the Vault operations the explorer's controllers and view models depend on: folders and
 * folder types, access control entries, items, item revisions and their links, content types, and
 * lifecycle states. Most lookups and deletions take an object GUID, and list reads take a filter
 * string.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace VaultExplorer.Models
{
    /// <summary>
    /// The Vault as the explorer's controllers and view models use it (VaultRepository over VaultClient).
    /// </summary>
    public interface IVaultRepository
    {
        /// <summary>
        /// Two read-only properties expose the item naming scheme choices and a naming scheme
        /// parameter.
        /// </summary>
        List<string> ItemNamingSchemeList { get; }
        string NamingSchemeParam { get; }
        VaultFolderList FolderList(string filter);
        VaultFolderTypeList GetFolderTypes();
        /// <summary>
        /// Returns a string from folder creation, while UpdateFolder returns nothing.
        /// </summary>
        string CreateFolder(string hrid, string description, string folderTypeGuid, string parentFoderGuid, string itemNamingScheme);
        void UpdateFolder(string guid, string hrid, string description, string folderTypeGuid, string parentFoderGuid, string itemNamingScheme);
        /// <summary>
        /// Fills the caller's list instead of returning one.
        /// </summary>
        void GetParentFoldersGuids(string folderGuid, List<string> foldersList);
        /// <summary>
        /// Same pattern as above, but it fills a dictionary supplied by the caller.
        /// </summary>
        void GetParentFolders(string folderGuid, Dictionary<string, string> foldersList);
        VaultFolder GetFolderByGUID(string guid);
        void DeleteFolderByGuid(string guid);
        /// <summary>
        /// The entries collection is filled in place for the given object.
        /// </summary>
        void GetACLEntries(string objectId, _TACLEntryList entries);
        /// <summary>
        /// Failure text comes back through errMsg rather than as a return value.
        /// </summary>
        void SetACLEntries(String objectId, String objectType, Boolean applyToChildren, _TACLEntryList entries, out string errMsg);
        ALU_SearchResult AluSearchVault(string query);
        VaultInfo GetVaultInfo();
        VaultItemList ItemListFromFolder(string folderGuid, string contentTypeGuid);
        /// <summary>
        /// Content types are given as a string-to-string dictionary.
        /// </summary>
        Dictionary<string, string> GetContentTypesDictionary();
        void DeleteItemByGuid(string guid);
        VaultItem GetItemByGuid(string guid);
        VaultItemRevisionLinkList GetItemRevisionLinks(string filter);
        VaultItemRevisionList ItemRevisions(string filter);
        VaultItemRevision GetItemRevisionByGuid(string guid);
        void DeleteItemRevisionByGuid(string guid);
        /// <summary>
        /// Returns a URL for downloading a revision rather than the revision's content.
        /// </summary>
        string GetItemRevisionDownloadUrl(string itemRevisionGuid);
        VaultLifeCycleState GetLifeCycleStateByGuid(string guid);
        VaultLifeCycleStateList GetLifeCycleStates();
    }
}
