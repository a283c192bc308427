// Stand-in for the Vault server's search (ALU_SearchVault): the folders, items and revisions whose HRID, description
// or comment hold every word of the query (case-insensitive; '*' and '?' wildcards are dropped), newest first, each
// with the parameters 075 shows (Description, Comment, FolderGUID, FolderTypeGUID, ContentTypeGUID).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace StandIns.Vault
{
    internal static class VaultSearch
    {
        public static ALU_SearchResult Search(DbConnection connection, string query, ALU_SearchScope scope)
        {
            string[] words = (query ?? "").Replace("*", " ").Replace("?", " ").Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            int max = scope.SearchOptions != null && scope.SearchOptions.PageSize > 0 ? scope.SearchOptions.PageSize : scope.MaxOccurrences > 0 ? scope.MaxOccurrences : 500;
            int skip = scope.SearchOptions != null ? scope.SearchOptions.PageIndex * max : 0;
            var hits = new List<ALU_SearchItem>();
            if (scope.Folders)
            {
                hits.AddRange(Find<ALU_Folder>(connection, words, "DESCRIPTION", f => Hit(f, "Folder", "Description=" + f.Description, "FolderTypeGUID=" + f.FolderTypeGUID, "FolderGUID=" + f.ParentFolderGUID)));
            }
            if (scope.Items)
            {
                hits.AddRange(Find<ALU_Item>(connection, words, "DESCRIPTION", i => Hit(i, "Item", "Description=" + i.Description, "FolderGUID=" + i.FolderGUID, "ContentTypeGUID=" + i.ContentTypeGUID)));
            }
            if (scope.ItemRevisions)
            {
                hits.AddRange(Find<ALU_ItemRevision>(connection, words, "\"COMMENT\"", r => Hit(r, "ItemRevision", "Description=" + r.Description, "Comment=" + r.Comment,
                    "FolderGUID=" + r.FolderGUID, "ContentTypeGUID=" + r.ContentTypeGUID)));
            }
            var result = new ALU_SearchResult { Success = true, Message = "", SearchItems = new _ALU_SearchItemList() };
            result.SearchItems.AddRange(hits.OrderByDescending(h => h.LastModifiedAt).Skip(skip).Take(max));
            return result;
        }

        private static IEnumerable<ALU_SearchItem> Find<T>(DbConnection connection, string[] words, string textColumn, Func<T, ALU_SearchItem> hit) where T : new()
        {
            // Each word (a parameter) may be in the HRID, the description or the comment column.
            string filter = string.Join(" AND ", words.Select((w, i) => string.Format("(HRID CONTAINING @p{0} OR DESCRIPTION CONTAINING @p{0} OR {1} CONTAINING @p{0})", i, textColumn)));
            return VaultStore.GetAll<T>(connection, null, filter, words.Cast<object>().ToArray()).Select(hit);
        }

        private static ALU_SearchItem Hit(ALU_Object record, string objectClass, params string[] parameters)
        {
            var parameterList = new _StringList();
            parameterList.AddRange(parameters);
            return new ALU_SearchItem
            {
                GUID = record.GUID, HRID = record.HRID, CreatedAt = record.CreatedAt, LastModifiedAt = record.LastModifiedAt,
                CreatedByGUID = record.CreatedByGUID, CreatedByName = record.CreatedByName, LastModifiedByGUID = record.LastModifiedByGUID,
                LastModifiedByName = record.LastModifiedByName, ObjectClass = objectClass, Parameters = parameterList
            };
        }
    }
}
