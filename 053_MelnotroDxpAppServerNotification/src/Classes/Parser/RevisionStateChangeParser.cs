/*
 * Turns a vault lifecycle-state-change event (read from a dynamic JSON payload) into notification
 * parameters, then records notifications for followers of the affected folders.
 * GetNotificationParams loads the transition, author, item revision and item, and then hands off
 * to the two TryFill helpers. The project helper is tried first; the content-type helper runs only
 * if it declines. The transition is stored in a field that both helpers read, so they depend on
 * GetNotificationParams having set and checked it first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Models;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser
{
    public class RevisionStateChangeParser : IParsingStrategy
    {
        /// <summary>
        /// Assigned in GetNotificationParams and read by both TryFill helpers for the before and
        /// after state Hrids. Those helpers are only reached after this value and both of its
        /// states have been checked for null.
        /// </summary>
        private TblAluLifeCycleStateTransition transition;

        #region Implementation of IParsingStrategy

        /// <summary>
        /// Returns null with an explanatory message when the event is skipped. It throws when the
        /// revision or item it refers to cannot be loaded, and returns filled parameters with an
        /// empty message on success.
        /// </summary>
        public NotificationParams GetNotificationParams(IRepository repository, IDSClient idsClient, dynamic contentJson, IPluginParameters pluginParameters, out string message)
        {
            var notifParams = new NotificationParams
            {
                ObjectGuid = contentJson.Item.ItemRevisionGUID.Value
            };
            notifParams.AuthorGuid = contentJson.Item.LastModifiedByGUID.Value;
            notifParams.CreatedAt = (DateTime)contentJson.Item.LastModifiedAt.Value;
            notifParams.SpaceGuid = pluginParameters.Space;
            notifParams.FolderGuid = string.Empty;
            // A missing Note becomes an empty string, which later makes both helpers leave out the
            // CreatorNote entry.
            notifParams.Note = contentJson.Item.Note != null ? contentJson.Item.Note.Value : string.Empty;
            string lifeCycleStateTransitionGuid = contentJson.Item.LifeCycleStateTransitionGUID.Value;
            transition = repository.GetTransitionByGuid(lifeCycleStateTransitionGuid);
            if(transition == null || transition.LifeCycleStateBefore == null || transition.LifeCycleStateAfter == null)
            {
                message = "transition == null || transition.LifeCycleStateBefore == null || transition.LifeCycleStateAfter == null";
                return null;
            }

            // Transitions that start from an initial state are not handled here. The method
            // returns null with a message naming another parser.
            if(transition.LifeCycleStateBefore.IsInitialState == 1)
            {
                message = "for 'release' responsible ReleaseParser";
                return null;
            }

            // If no user is found, AuthorUserName stays unset and the helpers write that unset
            // value as CreatedByName.
            var user = idsClient.GetUserById(notifParams.AuthorGuid);
            if (user != null)
            {
                notifParams.AuthorUserName = user.UserName;
            }
            var itemRevision = repository.GetItemRevisionByGuid(contentJson.Item.ItemRevisionGUID.Value);
            if (itemRevision == null)
            {
                // A missing revision or item is thrown as an exception rather than reported
                // through the message.
                throw new Exception(string.Format("ItemRevision {0} not found", contentJson.Item.ItemRevisionGUID.Value));
            }
            notifParams.ObjectName = itemRevision.Hrid;

            var item = repository.GetItemByGuid(itemRevision.ItemGuid);
            if (item == null)
            {
                throw new Exception(string.Format("Item {0} not found", itemRevision.ItemGuid));
            }

            // A revision that belongs to a project is reported as a project event, and the item
            // path is then never used.
            if (TryFillParamByProject(contentJson, repository, notifParams))
            {
                message = string.Empty;
                return notifParams;
            }
            if (TryFillParamByContentType(contentJson, repository, notifParams, item))
            {
                message = string.Empty;
                return notifParams;
            }
            message = "TryFillParamByProject = false and TryFillParamByContentType = false";
            return null;
        }

        public void SendNotifications(DataContext context, string messageGuid, string objectGuid, string parentObjectGuid)
        {
            // The follow targets are the parent's ancestor folders, then the parent, then the
            // object itself. Only messageGuid is passed as a database parameter; the folder GUIDs
            // go into the SQL built by GetAddNotifByFollowSql.
            var folderList = NotificationsCommonUtils.GetParentFolderGuids(parentObjectGuid);
            folderList.Add(parentObjectGuid);
            folderList.Add(objectGuid);
            var addNotificationSql = NotificationsCommonUtils.GetAddNotifByFollowSql(folderList);
            
            context.Database.ExecuteSqlCommand(addNotificationSql,
                NotificationsCommonUtils.GetDbParameter("messageGuid", messageGuid));
        }
        #endregion
        #region Helpers

        protected bool TryFillParamByProject(dynamic contentJson, IRepository repository, NotificationParams notifParams)
        {
            // An empty or missing project id, or an id with no project row, returns false so the
            // caller falls back to the item path.
            var projectId = repository.GetProjectIdByRevisionId(notifParams.ObjectGuid);
            if (string.IsNullOrEmpty(projectId))
            {
                return false;
            }

            TblProject project = repository.GetProjectById(projectId);
            if (project == null)
                return false;
            notifParams.EventKind = (int)EventTypeCommon.ProjectRevisionStateChange;
            notifParams.TargetObjectGuid = project.Guid;
            var dict = new Dictionary<string, string>
                {
                    {"CreatedAt", notifParams.CreatedAt.ToString(CultureInfo.InvariantCulture)},
                    {"CreatedByGuid", notifParams.AuthorGuid},
                    {"CreatedByName", notifParams.AuthorUserName},
                    {"RevisionGuid", notifParams.ObjectGuid},
                    {"RevisionHrid", notifParams.ObjectName},
                    {"LifeCycleStateBefore", transition.LifeCycleStateBefore.Hrid},
                    {"LifeCycleStateAfter", transition.LifeCycleStateAfter.Hrid},
                };

            if(!string.IsNullOrEmpty(notifParams.Note))
            {
                dict.Add("CreatorNote", notifParams.Note);
            }
            // The serialized dictionary becomes the message body; each key appears once, because
            // CreatorNote is added only when a note exists.
            notifParams.MessageText = NotificationsCommonUtils.SerializeObject(dict);
            return true;
        }

        protected bool TryFillParamByContentType(dynamic contentJson, IRepository repository, NotificationParams notifParams, TblAluItem item)
        {
            // FolderGuid is filled only on this path; the project path leaves it as the empty
            // string set earlier.
            notifParams.FolderGuid = item.FolderGuid;
            notifParams.EventKind = (int)EventTypeCommon.ComponentRevisionStateChange;
            notifParams.TargetObjectGuid = item.Guid;

            // This adds ItemGuid and ItemHrid to the same keys the project path uses, and always
            // returns true once it runs.
            var dict = new Dictionary<string, string>
                {
                    {"CreatedAt", notifParams.CreatedAt.ToString(CultureInfo.InvariantCulture)},
                    {"CreatedByGuid", notifParams.AuthorGuid},
                    {"CreatedByName", notifParams.AuthorUserName},
                    {"RevisionGuid", notifParams.ObjectGuid},
                    {"RevisionHrid", notifParams.ObjectName},
                    {"ItemGuid", item.Guid},
                    {"ItemHrid", item.Hrid},
                    {"LifeCycleStateBefore", transition.LifeCycleStateBefore.Hrid},
                    {"LifeCycleStateAfter", transition.LifeCycleStateAfter.Hrid},
                };
            if (!string.IsNullOrEmpty(notifParams.Note))
            {
                dict.Add("CreatorNote", notifParams.Note);
            }
            notifParams.MessageText = NotificationsCommonUtils.SerializeObject(dict);
            return true;
        }

        #endregion
    }
}
