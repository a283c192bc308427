/*
 * Turns a dynamic JSON object that describes a part request event into NotificationParams, then
 * writes one notification row for each recipient user into the database. GetNotificationParams
 * reads the task, author, time, action and target GUID lists, and deserializes the optional
 * Changes and AdditionalFields. It then builds a serialized message dictionary, adding item
 * revision data from the vault service when an ObjectGuid is supplied. SendNotifications takes
 * those params and runs a single INSERT ... SELECT whose SQL dialect depends on the configured
 * database type.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using System.Globalization;

namespace Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Classes.Parser
{
    public class PartRequestsParser : IParsingStrategy
    {
        public NotificationParams GetNotificationParams(dynamic contentJson, string spaceGuid)
        {
            NotificationParams notifParams = new NotificationParams
            {
                TaskGuid        = (string)contentJson.TaskGuid.Value,
                TaskHrid        = (string)contentJson.TaskHrid.Value,
                AuthorGuid = (string)contentJson.CreatedByGuid.Value,
                AuthorUserName = (string)contentJson.CreatedByName.Value,
                CreatedAt = (DateTime)contentJson.CreatedAt.Value,
                EventKind = (int)GetEventKindByAction(contentJson.Action.Value),
                AssigneeUserGuids = (string)contentJson.TargetUserGuids.Value,
                AssigneeRoleGuids = (string)contentJson.TargetRoleGuids.Value
            };

            if (contentJson.Changes != null)
            {
                notifParams.Changes = JsonConvert.DeserializeObject<List<TaskStreamItemChange>>(contentJson.Changes.ToString());
            }

            if (contentJson.AdditionalFields != null)
            {
                notifParams.AdditionalFields = JsonConvert.DeserializeObject<Dictionary<string, string>>(contentJson.AdditionalFields.ToString());
            }

            // This must run after Changes and AdditionalFields are assigned, because
            // GetMessageText reads both from notifParams.
            notifParams.MessageText = GetMessageText(notifParams, contentJson.CreatorNote.Value);
            return notifParams;
        }


        public void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams)
        {
            // Recipients are resolved inside the database. Listed users and the active members of
            // listed groups are merged by one SELECT over IDS_USER, so a user who is in both lists
            // still gets a single row.
            var sql = GetInsertIntoNotificationsSqlForRemind(messageGuid, notifParams.AssigneeUserGuids, notifParams.AssigneeRoleGuids);
            context.Database.ExecuteSqlCommand(sql);
        }

        private EventTypeCommon GetEventKindByAction(string action)
        {
            switch (action)
            {
                case "PartRequestCreate":
                    return EventTypeCommon.PartRequestCreate;
                case "PartRequestUpdate":
                    return EventTypeCommon.PartRequestUpdate;
                default:
                    throw new Exception(string.Format("Unknow action: {0}", action));
            }
        }


        private string GetInsertIntoNotificationsSqlForRemind(string messageGuid, string userGuids, string groupGuids)
        {

            DatabaseType dbType = AppsServerConfigWrapper.Instance.DbType;
            switch (dbType)
            {
                case DatabaseType.Firebird:
                    {
                        // EMAILPROCESSED is written as 0 when SMTP sending is enabled and as 1
                        // when it is disabled. Parameter {3} carries this flag, and {1} and {2}
                        // are the quoted GUID lists.
                        return string.Format(@"INSERT INTO NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT uuid_to_char(gen_uuid()), U.GUID, '{0}', {3} 
                        FROM IDS_USER U
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM IDS_GROUPMEMBERSHIP GM WHERE GM.ACTIVE = 1 AND GM.GROUPGUID IN ({2}))",
                            EscapeSqlLiteral(messageGuid), GetGuids(userGuids), GetGuids(groupGuids), SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1);
                    }
                case DatabaseType.Oracle:
                    {
                        // Tables are qualified with the configured DB user name as the schema. The
                        // 32 hex characters from sys_guid() are regrouped 8-4-4-4-12 with hyphens
                        // to give a dashed GUID.
                        return string.Format(@"INSERT INTO {4}.NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT REGEXP_REPLACE ( sys_guid() , '(........)(....)(....)(....)(............)' , '\1-\2-\3-\4-\5'), U.GUID, '{0}', {3}
                        FROM {4}.IDS_USER U
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM {4}.IDS_GROUPMEMBERSHIP GM WHERE GM.ACTIVE = 1 AND GM.GROUPGUID IN ({2}))",
                            EscapeSqlLiteral(messageGuid), GetGuids(userGuids), GetGuids(groupGuids), SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1, AppsServerConfigWrapper.Instance.DbUserName);
                    }
                default:
                    throw new Exception(String.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
            }
        }

        /// <summary>
        /// Builds the body of a SQL IN list: for example, "a,b" becomes 'a','b'. A null or empty
        /// input yields '' so the IN clause stays syntactically valid. Items are not trimmed, so
        /// "a, b" keeps the space before b inside its quotes.
        /// </summary>
        private string GetGuids(string splittedGuids)
        {
            if (string.IsNullOrEmpty(splittedGuids))
            {
                return "''";
            }
            else
            {
                return string.Join(",", splittedGuids.Split(',').Select(m => string.Format("'{0}'", EscapeSqlLiteral(m))));
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal. A null value
        /// comes back as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Produces the message body as a serialized flat string dictionary. A new VaultClient is
        /// created on each call with the current session ID. The vault is queried only when
        /// AdditionalFields contains ObjectGuid, and if no revision is found the revision and item
        /// keys are left out.
        /// </summary>
        private string GetMessageText(NotificationParams notifParams, string userMessage)
        {
            VaultClient vaultClient = new VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl);
            vaultClient.SessionID = SessionValidator.GetSessionId();
            Dictionary<string, string> messageDict = new Dictionary<string, string>();
            messageDict.Add("CreatedAt", notifParams.CreatedAt.ToString(CultureInfo.InvariantCulture));
            messageDict.Add("CreatedByGuid", notifParams.AuthorGuid);
            messageDict.Add("CreatedByName", notifParams.AuthorUserName);
            messageDict.Add("TaskGuid", notifParams.TaskGuid);
            messageDict.Add("TaskHrid", notifParams.TaskHrid);
            // When Changes is null, this stores the JSON text null.
            messageDict.Add("Changes", JsonConvert.SerializeObject(notifParams.Changes));
            if (notifParams.AdditionalFields != null)
            {
                if (notifParams.AdditionalFields.ContainsKey("ObjectGuid"))
                {
                    var itemRevision = vaultClient.GetItemRevisionByGuid(notifParams.AdditionalFields["ObjectGuid"], null);
                    if (itemRevision != null)
                    {
                        messageDict.Add("RevisionGuid", itemRevision.GUID);
                        messageDict.Add("RevisionHrid", itemRevision.HRID);
                        messageDict.Add("ItemGuid", itemRevision.ItemGUID);
                        messageDict.Add("ItemHrid", itemRevision.ItemHRID);
                    }
                }
                
                // CreatorNote is added only when AdditionalFields is present, even though
                // userMessage is always passed in.
                messageDict.Add("CreatorNote", userMessage);
            }

            return NotificationsCommonUtils.SerializeObject(messageDict);
        }
    }
}
