/*
 * Turns a lifecycle-approval-request event, given as dynamic JSON, into a NotificationParams
 * record and then writes one notification row per recipient. GetNotificationParams maps the event
 * fields, deserializes the optional Changes and AdditionalFields, and builds a JSON message text;
 * that text can include vault revision details fetched with the current session. SendNotifications
 * then runs a single INSERT…SELECT, built for the configured database type, that resolves
 * recipients from user GUIDs and active group memberships.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Data;
using Melnotro.DxpAppServer.NotificationsCommon;
using Newtonsoft.Json;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using Melnotro.Sdk.DxpAppServer;
using System.Globalization;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Classes.Parser
{
    public class LifecycleRequestsParser : IParsingStrategy
    {
        public NotificationParams GetNotificationParams(dynamic contentJson, string spaceGuid)
        {
            // Each field is read through .Value on the dynamic token. EventKind goes through
            // GetEventKindByAction, so an unrecognised Action throws and no parameters are
            // returned.
            var notifParams = new NotificationParams()
            {
                TaskGuid = contentJson.TaskGuid.Value,
                TaskHrid = contentJson.TaskHrid.Value,
                AuthorGuid = contentJson.CreatedByGuid.Value,
                AuthorUserName = contentJson.CreatedByName.Value,
                CreatedAt = contentJson.CreatedAt.Value,
                EventKind = (int)GetEventKindByAction(contentJson.Action.Value),
                AssigneeUserGuids = contentJson.TargetUserGuids.Value,
                AssigneeRoleGuids = contentJson.TargetRoleGuids.Value
            };

            // Changes and AdditionalFields are optional: when they are absent the properties are
            // left unset rather than given empty collections.
            if (contentJson.Changes != null)
            {
                notifParams.Changes = JsonConvert.DeserializeObject<List<TaskStreamItemChange>>(contentJson.Changes.ToString());
            }

            if (contentJson.AdditionalFields != null)
            {
                notifParams.AdditionalFields = JsonConvert.DeserializeObject<Dictionary<string, string>>(contentJson.AdditionalFields.ToString());
            }

            // This must run after AdditionalFields is filled, because GetMessageText reads
            // ObjectGuid and the lifecycle states from it.
            notifParams.MessageText = GetMessageText(notifParams, contentJson.CreatorNote.Value);

            return notifParams;
        }

        public void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams)
        {
            // Recipients are passed as comma-separated GUID strings and resolved in SQL, so one
            // statement inserts every row.
            var sql = GetInsertIntoNotificationsSqlForRemind(messageGuid, notifParams.AssigneeUserGuids, notifParams.AssigneeRoleGuids);
            context.Database.ExecuteSqlCommand(sql);
        }

        private EventTypeCommon GetEventKindByAction(string action)
        {
            switch (action)
            {
                case "LifecycleRequestCreate":
                    return EventTypeCommon.LifecycleApprovalRequestCreate;
                case "LifecycleRequestAssigneeChange":
                    return EventTypeCommon.LifecycleApprovalRequestAssigneChange;
                case "LifecycleRequestComplete":
                    return EventTypeCommon.LifecycleApprovalRequestComplete;
                case "LifecycleRequestReject":
                    return EventTypeCommon.LifecycleApprovalRequestReject;
                case "LifecycleRequestCancel":
                    return EventTypeCommon.LifecycleApprovalRequestCancel;
                default:
                    // Only the five request actions above are accepted; any other value fails the
                    // whole notification.
                    throw new Exception(String.Format("Unknow action: {0}", action));
            }
        }

        private string GetInsertIntoNotificationsSqlForRemind(string messageGuid, string userGuids, string groupGuids)
        {
            // Single quotes are doubled because the GUID is placed inside a quoted SQL literal by
            // string.Format.
            messageGuid = (messageGuid ?? string.Empty).Replace("'", "''");

            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case Melnotro.NetConfiguration.Classes.DatabaseType.Firebird:
                    // Recipients are users listed directly or active members of the listed groups.
                    // Because this is one SELECT over IDS_USER joined by OR, a user matched both
                    // ways gets one row. EMAILPROCESSED is 0 when mail sending is enabled, leaving
                    // the row pending for e-mail, and 1 otherwise.
                    return string.Format(@"INSERT INTO NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT uuid_to_char(gen_uuid()), U.GUID, '{0}', {3} 
                        FROM IDS_USER U
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM IDS_GROUPMEMBERSHIP GM WHERE GM.ACTIVE = 1 AND GM.GROUPGUID IN ({2}))", messageGuid, GetGuids(userGuids), GetGuids(groupGuids), SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1);
                case Melnotro.NetConfiguration.Classes.DatabaseType.Oracle:
                    // Tables are qualified with the configured DB user name as schema. The regex
                    // splits the 32-character sys_guid text into groups of 8-4-4-4-12 and joins
                    // them with dashes, giving the same dashed GUID form as the Firebird branch.
                    return string.Format(@"INSERT INTO {4}.NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT REGEXP_REPLACE ( sys_guid() , '(........)(....)(....)(....)(............)' , '\1-\2-\3-\4-\5'), U.GUID, '{0}', {3}
                        FROM {4}.IDS_USER U
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM {4}.IDS_GROUPMEMBERSHIP GM WHERE GM.ACTIVE = 1 AND GM.GROUPGUID IN ({2}))", messageGuid, GetGuids(userGuids), GetGuids(groupGuids), SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1, AppsServerConfigWrapper.Instance.DbUserName);
                default:
                    throw new Exception(string.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
            }
        }
        
        private string GetGuids(string splittedGuids)
        {
            // An empty list yields '' so the IN clause stays valid SQL and matches only a blank
            // GUID.
            if (string.IsNullOrEmpty(splittedGuids))
                return "''";

            // For example "a,b'c" becomes 'a','b''c'. Parts are not trimmed, so "a, b" keeps the
            // space in ' b'.
            return string.Join(",", splittedGuids.Split(',').Select(m => string.Format("'{0}'", m.Replace("'", "''"))));
        }

        private string GetMessageText(NotificationParams notifParams, string userMessage)
        {
            // A new client is created on each call and carries the session id of the current
            // request for the revision lookup.
            var vaultService = new VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl)
            {
                SessionID = SessionValidator.GetSessionId()
            };

            Dictionary<string, string> textDict = new Dictionary<string, string>();

            textDict.Add("CreatedAt", notifParams.CreatedAt.ToString(CultureInfo.InvariantCulture));
            textDict.Add("CreatedByGuid", notifParams.AuthorGuid);
            textDict.Add("CreatedByName", notifParams.AuthorUserName);
            textDict.Add("TaskGuid", notifParams.TaskGuid);
            textDict.Add("TaskHrid", notifParams.TaskHrid);

            if (notifParams.AdditionalFields != null)
            {
                if (notifParams.AdditionalFields.ContainsKey("ObjectGuid"))
                {
                    // If no revision is returned, the four revision and item keys are left out of
                    // the message rather than set to empty.
                    var vaultItemRevision = vaultService.GetItemRevisionByGuid(notifParams.AdditionalFields["ObjectGuid"], null);
                    if (vaultItemRevision != null)
                    {
                        textDict.Add("RevisionGuid", vaultItemRevision.GUID);
                        textDict.Add("RevisionHrid", vaultItemRevision.HRID);
                        textDict.Add("ItemGuid", vaultItemRevision.ItemGUID);
                        textDict.Add("ItemHrid", vaultItemRevision.ItemHRID);
                    }
                }

                if (notifParams.AdditionalFields.ContainsKey("LifeCycleStateAfter"))
                    textDict.Add("LifeCycleStateAfter", notifParams.AdditionalFields["LifeCycleStateAfter"]);

                if (notifParams.AdditionalFields.ContainsKey("LifeCycleStateBefore"))
                    textDict.Add("LifeCycleStateBefore", notifParams.AdditionalFields["LifeCycleStateBefore"]);
            }

            // CreatorNote is always added, even when the note is null. Every key in this method is
            // distinct, so Dictionary.Add does not throw on duplicates.
            textDict.Add("CreatorNote", userMessage);

            return NotificationsCommonUtils.SerializeObject(textDict);
        }
    }
}
