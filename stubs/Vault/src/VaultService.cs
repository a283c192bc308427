// Stand-in for the Vault server's SOAP service (VaultPort, rebuilt in 047 from its client): the operations the
// project's callers reach through 047's VaultClient (001 006 024 051 053 055 075 077 079 083 086), kept in the ALU_*
// tables (VaultStore) and the data path (VaultFiles). A session handle must be given; the Vault takes it as the
// App Server's (IDS) session and uses it to post its events to PELLELIX. Operations no caller reaches answer with a
// fault that says so.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace StandIns.Vault
{
    public sealed partial class VaultService : VaultPort
    {
        #region Helpers

        private static TList ToList<TList, T>(IEnumerable<T> records) where TList : List<T>, new()
        {
            var list = new TList();
            if (records != null)
            {
                list.AddRange(records);
            }
            return list;
        }

        private static void CheckSession(string session)
        {
            if (string.IsNullOrEmpty(session))
            {
                throw new InvalidOperationException("Invalid session.");
            }
        }

        /// <summary>One page of a Get call; a failure (no session, a filter the database refuses) is in the result.</summary>
        private static TList Get<TList, T>(string session, _StringList options, string filter, string cursor, out ALU_GetResult result)
            where TList : List<T>, new() where T : new()
        {
            result = new ALU_GetResult { Success = true, Message = "", OutputCursor = "" };
            try
            {
                CheckSession(session);
                using (DbConnection connection = VaultStore.Open())
                {
                    string next;
                    bool more;
                    List<T> page = VaultStore.Get<T>(connection, filter, cursor, out next, out more);
                    if (options != null && options.Contains("ReturnOnlyFirstResult=True") && page.Count > 1)
                    {
                        page.RemoveRange(1, page.Count - 1);
                        more = false;
                        next = "";
                    }
                    result.OutputCursor = next;
                    result.MoreDataAvailable = more;
                    return ToList<TList, T>(page);
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
                return new TList();
            }
        }

        /// <summary>
        /// Applies an edit to each record in one transaction: all are kept, or none when one fails. Each record has its
        /// result (its GUID, and the reason it failed); the events of the edits are posted once they are kept.
        /// </summary>
        private static ALU_EditResultList Edit<T>(string session, IEnumerable<T> records, Func<VaultEdit, T, string> apply, Func<T, string> guid)
        {
            var results = new ALU_EditResultList { Success = true, Message = "", Results = new _ALU_EditResultList() };
            var events = new List<string>();
            try
            {
                CheckSession(session);
                using (DbConnection connection = VaultStore.Open())
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    var edit = new VaultEdit(connection, transaction, session, events);
                    foreach (T record in records ?? Enumerable.Empty<T>())
                    {
                        string error = record == null ? "No record." : apply(edit, record);
                        results.Results.Add(new ALU_EditResult { Success = error == null, Message = error ?? "", GUID = record == null ? "" : guid(record) });
                        if (error != null)
                        {
                            results.Success = false;
                        }
                    }
                    if (results.Success)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        results.Message = string.Format("{0} of {1} records failed; nothing was changed.", results.Results.Count(r => !r.Success), results.Results.Count);
                    }
                }
            }
            catch (Exception ex)
            {
                results.Success = false;
                results.Message = ex.Message;
                results.Results.ForEach(r => { if (r.Success) { r.Success = false; r.Message = ex.Message; } });
                return results;
            }
            if (results.Success)
            {
                VaultEvents.Post(session, events);
            }
            return results;
        }

        private static ALU_EditResultList Edit<T>(string session, IEnumerable<T> records, Func<VaultEdit, T, string> apply) where T : ALU_Object
        {
            return Edit(session, records, apply, r => r.GUID);
        }

        private static NotSupportedException NotServed(string operation)
        {
            return new NotSupportedException(operation + " is not served by the Vault stand-in: no caller of the project reaches it.");
        }

        #endregion

        #region Folders and folder types

        public GetALU_FoldersResponse GetALU_Folders(GetALU_FoldersRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_FolderList, ALU_Folder>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_FoldersResponse { Records = records, MethodResult = result };
        }

        public GetALU_FolderTypesResponse GetALU_FolderTypes(GetALU_FolderTypesRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_FolderTypeList, ALU_FolderType>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_FolderTypesResponse { Records = records, MethodResult = result };
        }

        public AddALU_FoldersResponse AddALU_Folders(AddALU_FoldersRequest request)
        {
            return new AddALU_FoldersResponse { MethodResult = Edit(request.SessionHandle, request.Records, (e, r) => e.AddFolder(r)) };
        }

        public UpdateALU_FoldersResponse UpdateALU_Folders(UpdateALU_FoldersRequest request)
        {
            return new UpdateALU_FoldersResponse { MethodResult = Edit(request.SessionHandle, request.Records, (e, r) => e.Update(r)) };
        }

        public DeleteALU_FolderResponse DeleteALU_Folder(DeleteALU_FolderRequest request)
        {
            return new DeleteALU_FolderResponse { MethodResult = Edit(request.SessionHandle, new[] { request.FolderGUID }, (e, g) => e.DeleteFolder(g), g => g) };
        }

        #endregion

        #region Items and revisions

        public GetALU_ItemsResponse GetALU_Items(GetALU_ItemsRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_ItemList, ALU_Item>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_ItemsResponse { Records = records, MethodResult = result };
        }

        public AddALU_ItemsResponse AddALU_Items(AddALU_ItemsRequest request)
        {
            return new AddALU_ItemsResponse { MethodResult = Edit(request.SessionHandle, request.Records, (e, r) => e.AddItem(r)) };
        }

        public UpdateALU_ItemsResponse UpdateALU_Items(UpdateALU_ItemsRequest request)
        {
            return new UpdateALU_ItemsResponse { MethodResult = Edit(request.SessionHandle, request.Records, (e, r) => e.Update(r)) };
        }

        public DeleteALU_ItemsResponse DeleteALU_Items(DeleteALU_ItemsRequest request)
        {
            return new DeleteALU_ItemsResponse { MethodResult = Edit(request.SessionHandle, request.GUIDList, (e, g) => e.Delete(typeof(ALU_Item), g), g => g) };
        }

        public GetALU_ItemRevisionsResponse GetALU_ItemRevisions(GetALU_ItemRevisionsRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_ItemRevisionList, ALU_ItemRevision>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_ItemRevisionsResponse { Records = records, MethodResult = result };
        }

        public AddALU_ItemRevisionsResponse AddALU_ItemRevisions(AddALU_ItemRevisionsRequest request)
        {
            return new AddALU_ItemRevisionsResponse { MethodResult = Edit(request.SessionHandle, request.Records, (e, r) => e.AddRevision(r)) };
        }

        public UpdateALU_ItemRevisionsResponse UpdateALU_ItemRevisions(UpdateALU_ItemRevisionsRequest request)
        {
            return new UpdateALU_ItemRevisionsResponse { MethodResult = Edit(request.SessionHandle, request.Records, (e, r) => e.Update(r)) };
        }

        public DeleteALU_ItemRevisionsResponse DeleteALU_ItemRevisions(DeleteALU_ItemRevisionsRequest request)
        {
            return new DeleteALU_ItemRevisionsResponse { MethodResult = Edit(request.SessionHandle, request.GUIDList, (e, g) => e.DeleteRevision(g), g => g) };
        }

        public GetALU_ItemRevisionParametersResponse GetALU_ItemRevisionParameters(GetALU_ItemRevisionParametersRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_ItemRevisionParameterList, ALU_ItemRevisionParameter>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_ItemRevisionParametersResponse { Records = records, MethodResult = result };
        }

        public GetALU_ItemRevisionLinksResponse GetALU_ItemRevisionLinks(GetALU_ItemRevisionLinksRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_ItemRevisionLinkList, ALU_ItemRevisionLink>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_ItemRevisionLinksResponse { Records = records, MethodResult = result };
        }

        public GetALU_ItemRevisionLinksCountResponse GetALU_ItemRevisionLinksCount(GetALU_ItemRevisionLinksCountRequest request)
        {
            var result = new ALU_GetResult { Success = true, Message = "", OutputCursor = "" };
            int count = 0;
            try
            {
                CheckSession(request.SessionHandle);
                using (DbConnection connection = VaultStore.Open())
                {
                    count = VaultStore.Count<ALU_ItemRevisionLink>(connection, null, request.Filter);
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }
            return new GetALU_ItemRevisionLinksCountResponse { RecordsCount = count, MethodResult = result };
        }

        public GetALU_ItemRevisionDownloadURLsResponse GetALU_ItemRevisionDownloadURLs(GetALU_ItemRevisionDownloadURLsRequest request)
        {
            return new GetALU_ItemRevisionDownloadURLsResponse { MethodResult = Urls(request.SessionHandle, request.ItemRevisionGUIDList, VaultFiles.RevisionUrl) };
        }

        public GetALU_ImageDownloadURLsResponse GetALU_ImageDownloadURLs(GetALU_ImageDownloadURLsRequest request)
        {
            return new GetALU_ImageDownloadURLsResponse { MethodResult = Urls(request.SessionHandle, request.ImageKeyList, VaultFiles.ImageUrl) };
        }

        /// <summary>One result per key, in their order: the address of its data, or why there is none.</summary>
        private static ALU_URLResultList Urls(string session, IEnumerable<string> keys, Func<string, string> url)
        {
            var list = new ALU_URLResultList { Success = true, Message = "", Results = new _ALU_URLResultList() };
            try
            {
                CheckSession(session);
                foreach (string key in keys ?? Enumerable.Empty<string>())
                {
                    string address = url(key);
                    list.Results.Add(new ALU_URLResult { Success = address != null, URL = address ?? "", Message = address == null ? "No data for '" + key + "'." : "" });
                }
            }
            catch (Exception ex)
            {
                list.Success = false;
                list.Message = ex.Message;
            }
            return list;
        }

        #endregion

        #region Content types, lifecycles, revision naming

        public GetALU_ContentTypesResponse GetALU_ContentTypes(GetALU_ContentTypesRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_ContentTypeList, ALU_ContentType>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_ContentTypesResponse { Records = records, MethodResult = result };
        }

        public GetALU_LifeCycleDefinitionsResponse GetALU_LifeCycleDefinitions(GetALU_LifeCycleDefinitionsRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_LifeCycleDefinitionList, ALU_LifeCycleDefinition>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_LifeCycleDefinitionsResponse { Records = records, MethodResult = result };
        }

        public GetALU_LifeCycleStatesResponse GetALU_LifeCycleStates(GetALU_LifeCycleStatesRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_LifeCycleStateList, ALU_LifeCycleState>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_LifeCycleStatesResponse { Records = records, MethodResult = result };
        }

        public GetALU_LifeCycleStateTransitionsResponse GetALU_LifeCycleStateTransitions(GetALU_LifeCycleStateTransitionsRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_LifeCycleStateTransitionList, ALU_LifeCycleStateTransition>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_LifeCycleStateTransitionsResponse { Records = records, MethodResult = result };
        }

        public AddALU_LifeCycleStateChangesResponse AddALU_LifeCycleStateChanges(AddALU_LifeCycleStateChangesRequest request)
        {
            return new AddALU_LifeCycleStateChangesResponse { MethodResult = Edit(request.SessionHandle, request.Records, (e, r) => e.ChangeState(r)) };
        }

        public GetALU_RevisionNamingSchemesResponse GetALU_RevisionNamingSchemes(GetALU_RevisionNamingSchemesRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_RevisionNamingSchemeList, ALU_RevisionNamingScheme>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_RevisionNamingSchemesResponse { Records = records, MethodResult = result };
        }

        public GetALU_RevisionNameLevelsResponse GetALU_RevisionNameLevels(GetALU_RevisionNameLevelsRequest request)
        {
            ALU_GetResult result;
            var records = Get<_ALU_RevisionNameLevelList, ALU_RevisionNameLevel>(request.SessionHandle, request.Options, request.Filter, request.InputCursor, out result);
            return new GetALU_RevisionNameLevelsResponse { Records = records, MethodResult = result };
        }

        #endregion

        #region The Vault's record

        public GetALU_VaultRecordResponse GetALU_VaultRecord(GetALU_VaultRecordRequest request)
        {
            try
            {
                CheckSession(request.SessionHandle);
                using (DbConnection connection = VaultStore.Open())
                {
                    ALU_Vault vault = VaultStore.GetAll<ALU_Vault>(connection, null, null).FirstOrDefault();
                    return new GetALU_VaultRecordResponse
                    {
                        Vault = vault,
                        MethodResult = new ALU_Result { Success = vault != null, Message = vault == null ? "The Vault has no record." : "" }
                    };
                }
            }
            catch (Exception ex)
            {
                return new GetALU_VaultRecordResponse { MethodResult = new ALU_Result { Success = false, Message = ex.Message } };
            }
        }

        public UpdateALU_VaultRecordResponse UpdateALU_VaultRecord(UpdateALU_VaultRecordRequest request)
        {
            ALU_EditResultList edit = Edit(request.SessionHandle, new[] { request.Vault }, (e, r) => e.Update(r));
            return new UpdateALU_VaultRecordResponse { MethodResult = new ALU_Result { Success = edit.Success, Message = edit.Success ? "" : edit.Results.Select(r => r.Message).FirstOrDefault(m => m != "") ?? edit.Message } };
        }

        #endregion

        #region Access control

        public ISGetACLEntriesResponse ISGetACLEntries(ISGetACLEntriesRequest request)
        {
            try
            {
                CheckSession(request.SessionID);
                using (DbConnection connection = VaultStore.Open())
                {
                    // A user or role saved without its name is named as IDS keeps it (a user's user name, a role's name).
                    var entries = VaultStore.Select<TACLEntry>(connection, null, "SELECT A.OBJECTID, A.USERSCOPEMODE, A.USERSCOPE, A.ALLOWPERMISSIONS, "
                        + "A.USERNAME, A.ORGANIZATION, A.ALLOWED, COALESCE(A.DISPLAYNAME, U.USERNAME, G.NAME) AS DISPLAYNAME FROM ALU_ACLENTRY A "
                        + "LEFT JOIN IDS_USER U ON A.USERSCOPEMODE = @p1 AND U.GUID = A.USERSCOPE "
                        + "LEFT JOIN IDS_GROUP G ON A.USERSCOPEMODE = @p2 AND G.GUID = A.USERSCOPE WHERE A.OBJECTID = @p0",
                        request.ObjectID, (int)TACLUserScopeMode.acl_Entry_User, (int)TACLUserScopeMode.acl_Entry_UserGroup);
                    return new ISGetACLEntriesResponse
                    {
                        QueryResult = new TISACLEntriesResult { Success = true, Message = "", ACLEntries = new TACLEntries { Entries = ToList<_TACLEntryList, TACLEntry>(entries) } }
                    };
                }
            }
            catch (Exception ex)
            {
                return new ISGetACLEntriesResponse { QueryResult = new TISACLEntriesResult { Success = false, Message = ex.Message } };
            }
        }

        public ISSetACLEntriesResponse ISSetACLEntries(ISSetACLEntriesRequest request)
        {
            var entries = request.ACLEntries == null || request.ACLEntries.Entries == null ? new List<TACLEntry>() : request.ACLEntries.Entries.ToList();
            return new ISSetACLEntriesResponse
            {
                UpdateResult = SetAcl(request.SessionID, new[] { request.ObjectID }, entries, request.ApplyToChildren, request.SetSharingControl, request.SharingControl)
            };
        }

        public ISSetACLEntriesListResponse ISSetACLEntriesList(ISSetACLEntriesListRequest request)
        {
            var entries = request.ACLEntries == null || request.ACLEntries.Entries == null ? new List<TACLEntry>() : request.ACLEntries.Entries.ToList();
            return new ISSetACLEntriesListResponse
            {
                UpdateResult = SetAcl(request.SessionID, entries.Select(e => e.ObjectID).Distinct().ToArray(), entries, request.ApplyToChildren, request.SetSharingControl, request.SharingControl)
            };
        }

        /// <summary>Each object's entries become those given for it (for the list form, the entries naming it).</summary>
        private static TISResult SetAcl(string session, string[] objects, List<TACLEntry> entries, bool applyToChildren, bool setSharingControl, int sharingControl)
        {
            ALU_EditResultList edit = Edit(session, objects, (e, id) => e.SetAcl(id, objects.Length == 1 ? entries : entries.Where(x => x.ObjectID == id).ToList(),
                applyToChildren, setSharingControl, sharingControl), id => id);
            return new TISResult { Success = edit.Success, Message = edit.Success ? "" : edit.Results.Select(r => r.Message).FirstOrDefault(m => m != "") ?? edit.Message };
        }

        #endregion

        #region Search, indexes, scripts

        public ALU_SearchVaultResponse ALU_SearchVault(ALU_SearchVaultRequest request)
        {
            try
            {
                CheckSession(request.SessionHandle);
                using (DbConnection connection = VaultStore.Open())
                {
                    return new ALU_SearchVaultResponse { MethodResult = VaultSearch.Search(connection, request.Query, request.SearchScope ?? new ALU_SearchScope { Folders = true, Items = true, ItemRevisions = true }) };
                }
            }
            catch (Exception ex)
            {
                return new ALU_SearchVaultResponse { MethodResult = new ALU_SearchResult { Success = false, Message = ex.Message, SearchItems = new _ALU_SearchItemList() } };
            }
        }

        /// <summary>
        /// The Vault's search reads the records themselves, so there is no separate index to bring up to date: an update
        /// of a record that exists, and any removal, succeed.
        /// </summary>
        public UpdateALU_InternalIndexesResponse UpdateALU_InternalIndexes(UpdateALU_InternalIndexesRequest request)
        {
            return new UpdateALU_InternalIndexesResponse
            {
                MethodResult = Edit(request.SessionHandle, request.Items, (e, o) => e.CheckIndexObject(o), o => o.ObjectGUID)
            };
        }

        public GetALU_AsyncScriptTaskResponse GetALU_AsyncScriptTask(GetALU_AsyncScriptTaskRequest request)
        {
            CheckSession(request.SessionHandle);
            using (DbConnection connection = VaultStore.Open())
            {
                return new GetALU_AsyncScriptTaskResponse { MethodResult = VaultStore.Find<ALU_AsyncScriptTask>(connection, null, request.TaskGUID) };
            }
        }

        #endregion
    }
}
