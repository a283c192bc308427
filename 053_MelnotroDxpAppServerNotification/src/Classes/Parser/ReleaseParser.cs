/*
 * Turns a vault revision-release event into notification parameters, then sends the notification
 * to followers. GetNotificationParams reads the revision fields from the event JSON and looks up
 * the author's user name. It then tries to treat the release as a project release and, failing
 * that, as a release of one hard-coded content type. Each path sets EventKind and TargetObjectGuid
 * and stores a serialized string dictionary as MessageText. SendNotifications is a separate step
 * that runs one SQL command, keyed by the message GUID, across the object's folder chain.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.DxpAppServer.NotificationsCommon;
using System.Globalization;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Models;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser
{
    public class ReleaseParser : IParsingStrategy
    {
        /// <summary>
        /// Returns null with a message only when both paths fail. The project path reports no
        /// reason, so the message always comes from the content-type path, prefixed with that
        /// method's name. An item that never appears makes the content-type path throw instead of
        /// returning null.
        /// </summary>
        public NotificationParams GetNotificationParams(IRepository repository, Sdk.DxpAppServer.IDSClient idsClient, dynamic contentJson, IPluginParameters pluginParameters, out string message)
        {
            NotificationParams notifParams = new NotificationParams()

            {
                ObjectGuid = NotificationsCommonUtils.GetValueFromDynamic(contentJson, "Revision.GUID"),
                ObjectName = NotificationsCommonUtils.GetValueFromDynamic(contentJson, "Revision.HRID"),
                CreatedAt = (DateTime)NotificationsCommonUtils.GetValueFromDynamic(contentJson, "Revision.LastModifiedAt"),
                AuthorGuid = NotificationsCommonUtils.GetValueFromDynamic(contentJson, "Revision.LastModifiedByGUID"),
                SpaceGuid = pluginParameters.Space,
                FolderGuid = string.Empty
            };

            // A missing user is tolerated: AuthorUserName stays unset and is still written as
            // CreatedByName in either message dictionary.
            var user = idsClient.GetUserById(notifParams.AuthorGuid);
            if (user != null)
            {
                notifParams.AuthorUserName = user.UserName;
            }

            // Project lookup runs first, so a revision linked to a project is reported as a
            // ProjectRelease even if its content type would also match. In that case FolderGuid
            // stays empty.
            if (TryFillParamByProject(contentJson, repository, notifParams))
            {
                message = string.Empty;
                return notifParams;
            }
            if (TryFillParamByContentType(contentJson, repository, notifParams, out message))
            {
                message = string.Empty;
                return notifParams;
            }
            message = "TryFillParamByContentType: " + message;
            return null;
        }

        public void SendNotifications(DataContext context, string messageGuid, string objectGuid, string parentObjectGuid)
        {
            // Follower folders are the parent's ancestors plus the parent and the object itself,
            // so anyone following any level of that chain receives the message.
            var followerFolders = NotificationsCommonUtils.GetParentFolderGuids(parentObjectGuid);
            followerFolders.Add(parentObjectGuid);
            followerFolders.Add(objectGuid);

            string sql = NotificationsCommonUtils.GetAddNotifByFollowSql(followerFolders);

            // Only messageGuid is passed as a database parameter; the folder GUIDs reach the
            // command only through the generated SQL text.
            context.Database.ExecuteSqlCommand(sql,
                NotificationsCommonUtils.GetDbParameter("messageGuid", messageGuid));
        }

        /// <summary>
        /// Both lookups must succeed. A revision without a project ID, or whose project row is
        /// missing, returns false and leaves notifParams unchanged.
        /// </summary>
        protected bool TryFillParamByProject(dynamic contentJson, IRepository repository, NotificationParams notifParams)
        {
            string projectGuid = repository.GetProjectIdByRevisionId(notifParams.ObjectGuid);
            if (string.IsNullOrEmpty(projectGuid))
            {
                return false;
            }

            TblProject project = repository.GetProjectById(projectGuid);
            if (project == null)
            {
                return false;
            }

            notifParams.EventKind = (int)EventTypeCommon.ProjectRelease;
            notifParams.TargetObjectGuid = project.Guid;

            var jsonObject = new Dictionary<string, string>()
            {
                { "CreatedAt", notifParams.CreatedAt.ToString(CultureInfo.InvariantCulture) },
                { "CreatedByGuid", notifParams.AuthorGuid },
                { "CreatedByName", notifParams.AuthorUserName },
                { "ProjectGuid", project.Guid},
                { "ProjectHrid", project.Hrid},
            };

            notifParams.MessageText = NotificationsCommonUtils.SerializeObject(jsonObject);

            return true;
        }

        protected bool TryFillParamByContentType(dynamic contentJson, IRepository repository, NotificationParams notifParams, out string message)
        {
            string contentTypeGid = contentJson.Revision.ContentTypeGUID;
            if (String.IsNullOrEmpty(contentTypeGid))
            {
                message = "contentTypeGuid = null";
                return false;
            }

            // Only revisions of one hard-coded content-type GUID are handled. The string
            // comparison is exact and case-sensitive, so a lowercase form of the same GUID is
            // rejected.
            if (contentTypeGid != "CB3C11C4-E317-11DF-B822-12313F0024A2")
            {
                message = "contentTypeGuid != ContentTypeGuid.Component";
                return false;
            }

            string itemGuid = contentJson.Revision.ItemGUID;
            TblAluItem item = repository.GetItemByGuid(itemGuid);
            
            // даже такой цикломат при инкрементальном обновлении (за кадром) может не приводить к нужному результату
            if (item == null)
            {
                // The item is looked up at most three times with two 1-second pauses between
                // tries. A missing item therefore blocks the calling thread for about two seconds
                // before the exception is thrown.
                System.Threading.Thread.Sleep(1000);
                item = repository.GetItemByGuid(itemGuid);
                if (item == null)
                {
                    System.Threading.Thread.Sleep(1000);
                    item = repository.GetItemByGuid(itemGuid);
                    if (item == null)
                    {
                        throw new Exception(String.Format("Item {0} not found", itemGuid));
                    }
                }
            }

            // Only this path sets FolderGuid, and it uses the item's folder rather than anything
            // read from the revision.
            notifParams.FolderGuid = item.FolderGuid;
            notifParams.EventKind = (int)EventTypeCommon.ComponentRelease;
            notifParams.TargetObjectGuid = itemGuid;

            Dictionary<string, string> jsonObject = new Dictionary<string, string>();
            jsonObject.Add("CreatedAt", notifParams.CreatedAt.ToString());
            jsonObject.Add("CreatedByGuid", notifParams.AuthorGuid);
            jsonObject.Add("CreatedByName", notifParams.AuthorUserName);
            // Unlike the project message, this one carries the revision's GUID and HRID alongside
            // the item's.
            jsonObject.Add("RevisionGuid", notifParams.ObjectGuid);
            jsonObject.Add("RevisionHrid", notifParams.ObjectName);
            jsonObject.Add("ItemGuid", item.Guid);
            jsonObject.Add("ItemHrid", item.Hrid);

            notifParams.MessageText = NotificationsCommonUtils.SerializeObject(jsonObject);
            message = string.Empty;
            return true;
        }
    }
}
