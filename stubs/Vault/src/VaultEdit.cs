// Stand-in for the Vault server's edits: the rules of adding, changing and removing its records (folders, items,
// revisions, lifecycle state changes, ACL entries, released data), run inside one transaction of VaultStore. Each
// returns null when done or the reason it was refused, and queues the events of what it did for PELLELIX. The user of
// the session (IDS) is the last modifier of what an edit stores, and the creator of what it adds without one.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace StandIns.Vault
{
    internal sealed class VaultEdit
    {
        private readonly DbConnection connection;
        private readonly DbTransaction transaction;
        private readonly List<string> events;
        private string user;

        public VaultEdit(DbConnection connection, DbTransaction transaction, string session, List<string> events)
        {
            this.connection = connection;
            this.transaction = transaction;
            this.events = events;
            Session = session;
        }

        public string Session { get; private set; }

        private string User
        {
            get { return user ?? (user = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl) { SessionID = Session }.GetUserInfo(Session)?.UserId); }
        }

        private T Find<T>(string guid) where T : new()
        {
            return string.IsNullOrEmpty(guid) ? default(T) : VaultStore.Find<T>(connection, transaction, guid);
        }

        private string Add(ALU_Object record)
        {
            if (!string.IsNullOrEmpty(record.GUID) && VaultStore.Exists(connection, transaction, record.GetType(), record.GUID))
            {
                return string.Format("{0} '{1}' exists already.", record.GetType().Name, record.GUID);
            }
            record.CreatedByGUID = string.IsNullOrEmpty(record.CreatedByGUID) ? User : record.CreatedByGUID;
            record.LastModifiedByGUID = User;
            VaultStore.Insert(connection, transaction, record);
            return null;
        }

        public string Update(ALU_Object record)
        {
            record.LastModifiedByGUID = User;
            return VaultStore.Update(connection, transaction, record) ? null : string.Format("{0} '{1}' not found.", record.GetType().Name, record.GUID);
        }

        public string Delete(Type type, string guid)
        {
            if (type == typeof(ALU_Item))
            {
                foreach (ALU_ItemRevision revision in VaultStore.GetAll<ALU_ItemRevision>(connection, transaction, "ITEMGUID = @p0", guid))
                {
                    DeleteRevision(revision.GUID);
                }
            }
            VaultStore.Execute(connection, transaction, "DELETE FROM ALU_ACLENTRY WHERE OBJECTID = @p0", guid);
            return VaultStore.Delete(connection, transaction, type, guid) ? null : string.Format("{0} '{1}' not found.", type.Name, guid);
        }

        public string AddFolder(ALU_Folder folder)
        {
            if (!string.IsNullOrEmpty(folder.ParentFolderGUID) && Find<ALU_Folder>(folder.ParentFolderGUID) == null)
            {
                return string.Format("Parent folder '{0}' not found.", folder.ParentFolderGUID);
            }
            return Add(folder);
        }

        /// <summary>A folder is removed only when nothing is in it.</summary>
        public string DeleteFolder(string guid)
        {
            if (VaultStore.Count<ALU_Folder>(connection, transaction, "PARENTFOLDERGUID = @p0", guid) > 0 || VaultStore.Count<ALU_Item>(connection, transaction, "FOLDERGUID = @p0", guid) > 0)
            {
                return string.Format("Folder '{0}' is not empty.", guid);
            }
            return Delete(typeof(ALU_Folder), guid);
        }

        /// <summary>Adds an item with the revisions it holds.</summary>
        public string AddItem(ALU_Item item)
        {
            if (string.IsNullOrEmpty(item.FolderGUID) || Find<ALU_Folder>(item.FolderGUID) == null)
            {
                return string.Format("Folder '{0}' not found.", item.FolderGUID);
            }
            var revisions = item.Revisions ?? new _ALU_ItemRevisionList();
            item.Revisions = new _ALU_ItemRevisionList();
            string error = Add(item);
            item.Revisions = revisions;
            if (error != null)
            {
                return error;
            }
            Queue("Add", item);
            foreach (ALU_ItemRevision revision in revisions)
            {
                revision.ItemGUID = item.GUID;
                error = AddRevision(revision);
                if (error != null)
                {
                    return error;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a revision of an item; what it leaves empty comes from its item (HRID, folder, content type), and it starts
        /// in the initial state of the item's lifecycle.
        /// </summary>
        public string AddRevision(ALU_ItemRevision revision)
        {
            ALU_Item item = Find<ALU_Item>(revision.ItemGUID);
            if (item == null)
            {
                return string.Format("Item '{0}' not found.", revision.ItemGUID);
            }
            revision.ItemHRID = string.IsNullOrEmpty(revision.ItemHRID) ? item.HRID : revision.ItemHRID;
            revision.FolderGUID = string.IsNullOrEmpty(revision.FolderGUID) ? item.FolderGUID : revision.FolderGUID;
            revision.ContentTypeGUID = string.IsNullOrEmpty(revision.ContentTypeGUID) ? item.ContentTypeGUID : revision.ContentTypeGUID;
            if (string.IsNullOrEmpty(revision.LifeCycleStateGUID))
            {
                ALU_LifeCycleState initial = VaultStore.GetAll<ALU_LifeCycleState>(connection, transaction,
                    "ISINITIALSTATE = TRUE AND LIFECYCLEDEFINITIONGUID = @p0", item.LifeCycleDefinitionGUID).FirstOrDefault();
                revision.LifeCycleStateGUID = initial == null ? null : initial.GUID;
            }
            string error = Add(revision);
            if (error == null)
            {
                Queue("Add", revision);
            }
            return error;
        }

        /// <summary>Removes a revision with its links, its ACL entries and its released data.</summary>
        public string DeleteRevision(string guid)
        {
            foreach (ALU_ItemRevisionLink link in VaultStore.GetAll<ALU_ItemRevisionLink>(connection, transaction,
                "PARENTITEMREVISIONGUID = @p0 OR CHILDITEMREVISIONGUID = @p0", guid))
            {
                VaultStore.Delete(connection, transaction, typeof(ALU_ItemRevisionLink), link.GUID);
            }
            VaultStore.Execute(connection, transaction, "DELETE FROM ALU_ACLENTRY WHERE OBJECTID = @p0", guid);
            string error = VaultStore.Delete(connection, transaction, typeof(ALU_ItemRevision), guid) ? null : string.Format("ALU_ItemRevision '{0}' not found.", guid);
            if (error == null)
            {
                VaultFiles.DeleteRevisionData(guid);
            }
            return error;
        }

        /// <summary>
        /// Moves a revision along a transition of its lifecycle: the transition must start at the revision's state, and the
        /// change is kept with the state it led to.
        /// </summary>
        public string ChangeState(ALU_LifeCycleStateChange change)
        {
            ALU_ItemRevision revision = Find<ALU_ItemRevision>(change.ItemRevisionGUID);
            if (revision == null)
            {
                return string.Format("Item revision '{0}' not found.", change.ItemRevisionGUID);
            }
            ALU_LifeCycleStateTransition transition = Find<ALU_LifeCycleStateTransition>(change.LifeCycleStateTransitionGUID);
            if (transition == null)
            {
                return string.Format("Lifecycle state transition '{0}' not found.", change.LifeCycleStateTransitionGUID);
            }
            if (transition.LifeCycleStateBeforeGUID != revision.LifeCycleStateGUID)
            {
                return string.Format("The transition '{0}' does not start at the state of item revision '{1}'.", transition.HRID, revision.HRID);
            }
            change.LifeCycleStateAfterGUID = transition.LifeCycleStateAfterGUID;
            string error = Add(change);
            if (error != null)
            {
                return error;
            }
            revision.LifeCycleStateGUID = transition.LifeCycleStateAfterGUID;
            Update(revision);
            Queue("ChangeState", change);
            return null;
        }

        /// <summary>
        /// Releases a revision: its data (a file, or a folder of subfolders) is kept for download, the links and changes given
        /// with it are written, and a revision in the initial state of its lifecycle moves on along the first transition.
        /// </summary>
        public string Release(string revisionGuid, ALU_ItemRevision update, IEnumerable<ALU_ItemRevisionLink> links, Action<string> storeData, string note)
        {
            ALU_ItemRevision revision = Find<ALU_ItemRevision>(revisionGuid);
            if (revision == null)
            {
                return string.Format("Item revision '{0}' not found.", revisionGuid);
            }
            if (update != null && update.GUID == revisionGuid)
            {
                update.LifeCycleStateGUID = revision.LifeCycleStateGUID;
                revision = update;
            }
            foreach (ALU_ItemRevisionLink link in links)
            {
                string error = Add(link);
                if (error != null)
                {
                    return error;
                }
            }
            storeData(revisionGuid);
            revision.ReleaseDate = DateTime.Now;
            if (!string.IsNullOrEmpty(note))
            {
                revision.Comment = note;
            }
            ALU_LifeCycleState state = Find<ALU_LifeCycleState>(revision.LifeCycleStateGUID);
            ALU_LifeCycleStateTransition next = state == null || !state.IsInitialState ? null
                : VaultStore.GetAll<ALU_LifeCycleStateTransition>(connection, transaction, "LIFECYCLESTATEBEFOREGUID = @p0", state.GUID)
                    .OrderBy(t => t.TransitionIndex).FirstOrDefault();
            Update(revision);
            if (next != null)
            {
                string error = ChangeState(new ALU_LifeCycleStateChange
                {
                    ItemRevisionGUID = revision.GUID,
                    LifeCycleStateTransitionGUID = next.GUID,
                    Note = note,
                    LastModifiedByGUID = revision.LastModifiedByGUID
                });
                if (error != null)
                {
                    return error;
                }
                revision = Find<ALU_ItemRevision>(revision.GUID);
            }
            Queue("Release", revision, "Revision");
            return null;
        }

        /// <summary>
        /// The object's ACL entries become the given ones (with its children's, when asked: a folder's subfolders and items,
        /// an item's revisions), and its sharing control the given one, when asked.
        /// </summary>
        public string SetAcl(string objectId, List<TACLEntry> entries, bool applyToChildren, bool setSharingControl, int sharingControl)
        {
            Type type = new[] { typeof(ALU_Folder), typeof(ALU_Item), typeof(ALU_ItemRevision) }
                .FirstOrDefault(t => VaultStore.Exists(connection, transaction, t, objectId));
            if (type == null)
            {
                return string.Format("Object '{0}' not found.", objectId);
            }
            VaultStore.Execute(connection, transaction, "DELETE FROM ALU_ACLENTRY WHERE OBJECTID = @p0", objectId);
            foreach (TACLEntry entry in entries)
            {
                VaultStore.InsertRow(connection, transaction, new TACLEntry
                {
                    ObjectID = objectId, UserScopeMode = entry.UserScopeMode, UserScope = entry.UserScope, AllowPermissions = entry.AllowPermissions,
                    UserName = entry.UserName, DisplayName = entry.DisplayName, Organization = entry.Organization, Allowed = entry.Allowed
                });
            }
            if (setSharingControl)
            {
                VaultStore.Execute(connection, transaction, "UPDATE " + VaultStore.Table(type) + " SET SHARINGCONTROL = @p0 WHERE GUID = @p1", sharingControl, objectId);
            }
            if (applyToChildren)
            {
                IEnumerable<ALU_Object> children =
                    type == typeof(ALU_Folder) ? VaultStore.GetAll<ALU_Folder>(connection, transaction, "PARENTFOLDERGUID = @p0", objectId).Cast<ALU_Object>()
                        .Concat(VaultStore.GetAll<ALU_Item>(connection, transaction, "FOLDERGUID = @p0", objectId))
                    : type == typeof(ALU_Item) ? VaultStore.GetAll<ALU_ItemRevision>(connection, transaction, "ITEMGUID = @p0", objectId)
                    : Enumerable.Empty<ALU_Object>();
                foreach (ALU_Object child in children)
                {
                    string error = SetAcl(child.GUID, entries, true, setSharingControl, sharingControl);
                    if (error != null)
                    {
                        return error;
                    }
                }
            }
            return null;
        }

        public string CheckIndexObject(ALU_IndexUpdateObject indexObject)
        {
            if (indexObject.Action == TIndexUpdateAction.iuaDelete)
            {
                return null;
            }
            Type type = indexObject.ObjectType == TIndexUpdateObjectType.iuoFolder ? typeof(ALU_Folder)
                : indexObject.ObjectType == TIndexUpdateObjectType.iuoItem ? typeof(ALU_Item) : typeof(ALU_ItemRevision);
            return VaultStore.Exists(connection, transaction, type, indexObject.ObjectGUID) ? null : string.Format("{0} '{1}' not found.", type.Name, indexObject.ObjectGUID);
        }

        private void Queue(string action, ALU_Object record, string member = "Item")
        {
            events.Add(VaultEvents.Message(action, record, member));
        }
    }
}
