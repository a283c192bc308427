/*
 * Turns a lifecycle approval-request reminder event into notification parameters, then inserts one
 * notification row per recipient user. GetNotificationParams reads the event JSON and resolves the
 * author's user name. It also fetches the task and stores it in the task field. SendNotifications
 * later reads that field's assignee users and groups to build one database-specific INSERT ...
 * SELECT. Both calls must run in that order on the same instance.
 */
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Models;
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using System.Linq;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.NetConfiguration.Classes;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data;
using System.Data.Entity;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser
{
    public class RemindApprovalRequestParser : IParsingStrategy
    {
        /// <summary>
        /// Assigned in TryFillParamByTask and read by SendNotifications; it stays null until
        /// GetNotificationParams has fetched a task.
        /// </summary>
        private TaskLifecycleRequestExt task;

        #region IParsingStrategy

        public NotificationParams GetNotificationParams(IRepository repository, IDSClient idsClient, dynamic contentJson, IPluginParameters pluginParameters, out string message)
        {
            // TryFillParamByTask later overwrites EventKind and MessageText; the event's message
            // first becomes the CreatorNote entry.
            var notifParams = new NotificationParams
            {
                ObjectGuid = contentJson.TaskGuid.Value,
                AuthorGuid = contentJson.CreatedByGuid.Value,
                CreatedAt = DateTime.UtcNow,
                EventKind = (byte)EventTypeCommon.LifecycleApprovalRequestRemind,
                SpaceGuid = pluginParameters.Space,
                MessageText = contentJson.Message.Value
            };

            var user = idsClient.GetUserById(notifParams.AuthorGuid);
            if (user != null)
                notifParams.AuthorUserName = user.UserName;

            // As written, TryFillParamByTask either returns true or throws when the task is not
            // found, so that exception reaches the caller.
            if (TryFillParamByTask(notifParams))
            {
                message = string.Empty;
                return notifParams;
            }

            message = "TryFillParamByTask: false";
            return null;
        }

        public void SendNotifications(DataContext context, string messageGuid, string objectGuid, string parentObjectGuid)
        {
            var taskAssignee = task.Assignee;

            // An empty SQL literal keeps IN ('') valid when there are no assignees. Example: user
            // GUIDs a and o'b become 'a','o''b'.
            var userGuids = "''";

            if (taskAssignee.Users != null && taskAssignee.Users.Any())
                userGuids = string.Join(",", taskAssignee.Users.Select(m => string.Format("'{0}'", EscapeSqlLiteral(m.Guid))));

            var groupGuids = "''";
            if (taskAssignee.Groups != null && taskAssignee.Groups.Any())
                groupGuids = string.Join(",", taskAssignee.Groups.Select(m => string.Format("'{0}'", EscapeSqlLiteral(m.Guid))));

            var notificationsSql =
                GetInsertIntoNotificationsSqlForRemind(messageGuid, userGuids, groupGuids);

            // The statement selects from IDS_USER with OR over direct users and group members, so
            // a user in both sets is selected once.
            context.Database.ExecuteSqlCommand(notificationsSql);
        }

        private string GetInsertIntoNotificationsSqlForRemind(string messageGuid, string userGuids, string groupGuids)
        {
            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Firebird:
                    // Argument {3} fills EMAILPROCESSED: 0 when SendMailEnabled is true, otherwise
                    // 1. gen_uuid supplies each new row GUID.
                    return string.Format(
                        @"INSERT INTO NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT uuid_to_char(gen_uuid()), U.GUID, '{0}', {3} 
                        FROM IDS_USER U 
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM IDS_GROUPMEMBERSHIP GM WHERE GM.GROUPGUID IN ({2}))",
                        EscapeSqlLiteral(messageGuid), userGuids, groupGuids, SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1);
                case DatabaseType.Oracle:
                    // The 32 hex characters of sys_guid are regrouped 8-4-4-4-12 with hyphens, and
                    // every table is qualified with the configured DbUserName schema.
                    return string.Format(
                        @"INSERT INTO {4}.NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT REGEXP_REPLACE ( sys_guid() , '(........)(....)(....)(....)(............)' , '\1-\2-\3-\4-\5'), U.GUID, '{0}', {3} 
                        FROM {4}.IDS_USER U 
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM {4}.IDS_GROUPMEMBERSHIP GM WHERE GM.GROUPGUID IN ({2}))",
                        EscapeSqlLiteral(messageGuid), userGuids, groupGuids, SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1, AppsServerConfigWrapper.Instance.DbUserName);
                // Only Firebird and Oracle are handled. Any other setting aborts the insert.
                default:
                    {
                        throw new Exception(string.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
                    }
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; a null value
        /// gives an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private bool TryFillParamByTask(NotificationParams notifParams)
        {
            // A new client is built on each call and authenticated with the current session id.
            var tasksClient = new Sdk.DxpAppServer.TasksClient(AppsServerConfigWrapper.Instance.TasksServiceUrl)
            {
                SessionId = SessionValidator.GetSessionId()
            };

            var task = tasksClient.GetTaskByGuid(notifParams.ObjectGuid);

            if (task == null)
                throw new Exception("Task not found");

            // Kept so SendNotifications can read the assignees.
            this.task = task as TaskLifecycleRequestExt;

            // The task's ObjectGuid identifies the revision it concerns; it is used below to look
            // up the item.
            notifParams.TargetObjectGuid = this.task.ObjectGuid;
            notifParams.ObjectName = this.task.ObjectHrid;
            notifParams.EventKind = (byte)EventTypeCommon.LifecycleApprovalRequestRemind;
            // GetMessageText still sees the event's original message, because this assignment only
            // runs after it returns.
            notifParams.MessageText = GetMessageText(notifParams);

            return true;
        }

        private string GetMessageText(NotificationParams notifParams)
        {
            var vaultClient = new Sdk.DxpAppServer.VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl)
            {
                SessionID = SessionValidator.GetSessionId()
            };

            var args = new Dictionary<string, string>();
            // Formatted with DateTime.ToString, so the text follows the current culture.
            args.Add("CreatedAt", notifParams.CreatedAt.ToString());
            args.Add("CreatedByGuid", notifParams.AuthorGuid);
            args.Add("CreatedByName", notifParams.AuthorUserName);
            args.Add("RevisionGuid", notifParams.TargetObjectGuid);
            args.Add("RevisionHrid", notifParams.ObjectName);
            args.Add("CreatorNote", notifParams.MessageText);

            var revision = vaultClient.GetItemRevisionByGuid(notifParams.TargetObjectGuid);
            // ItemGuid and ItemHrid are added only when the vault returns the revision; otherwise
            // the dictionary holds just the six event keys.
            if (revision != null)
            {
                args.Add("ItemGuid", revision.ItemGUID);
                args.Add("ItemHrid", revision.ItemHRID);
            }

            return NotificationsCommonUtils.SerializeObject(args);
        }

        #endregion
    }
}
