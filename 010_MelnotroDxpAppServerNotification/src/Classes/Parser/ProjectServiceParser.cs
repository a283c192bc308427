/*
 * Turns a project event message, read as dynamic JSON, into a NotificationParams, and queues
 * notifications for that message in the database. GetNotificationParams copies the event fields,
 * looks up the author through the IDS client and serializes a small text payload from the result.
 * It stores that client in a field that GetUserById reads, so a parse must run before any user
 * lookup on the same instance. SendNotifications then inserts notification rows for the project's
 * followers, keyed by the given message guid.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Data;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Microsoft.CSharp.RuntimeBinder;

namespace Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Classes.Parser
{
    /// <summary>
    /// Parses message contents from ProjectService
    /// </summary>
    public class ProjectServiceParser : IParsingStrategy
    {
        private IDSClient idsClient;

        /// <summary>
        /// Every member read from contentJson is bound at runtime, so a missing or mistyped field
        /// fails only when this method runs. GUID and HRID are each copied twice, into the object
        /// and project fields.
        /// </summary>
        public NotificationParams GetNotificationParams(IDSClient idsClient, dynamic contentJson, string spaceGuid)
        {
            // Kept in a field because GetUserById has no client parameter and reads this one.
            this.idsClient = idsClient;
             var notifParams = new NotificationParams
            {
                ObjectGuid = contentJson.Object.GUID.Value,
                ObjectName = contentJson.Object.HRID.Value,
                AuthorGuid = contentJson.Object.LASTMODIFIEDBYGUID.Value,
                EventKind = (int) contentJson.EventType.Value,
                SpaceGuid = spaceGuid,
                ProjectGuid = contentJson.Object.GUID.Value,
                ProjectHrid = contentJson.Object.HRID.Value,
                CreatedAt = contentJson.CreatedAt.Value
            };
            var author = GetUserById(notifParams.AuthorGuid);
            // When no user is found, the author name fields stay unset, and CreatedByName in the
            // message text comes out null.
            if (author != null)
            {
                notifParams.AuthorUserName = author.UserName;
                notifParams.AuthorFirstName = author.FirstName;
                notifParams.AuthorLastName = author.LastName;
            }

            // SOURCEPROJECTGUID is optional, so it is read only when the message carries it.
            if (contentJson.Object.SOURCEPROJECTGUID != null )
                notifParams.SourceProjectGuid = contentJson.Object.SOURCEPROJECTGUID.Value;
            // Runs after the author lookup so that CreatedByName holds the looked-up user name.
            notifParams.MessageText = GetMessageText(notifParams);
            return notifParams;
        }

        ///<inheritdoc/>
        public void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams)
        {
            // The follower SQL is built for this single project guid. The message guid is bound as
            // the "messageGuid" parameter instead of being written into the SQL text.
            var insertIntoNotificationSql = NotificationsCommonUtils.GetAddNotifByFollowSql(
                new List<string> {notifParams.ProjectGuid});

        context.Database.ExecuteSqlCommand(insertIntoNotificationSql, NotificationsCommonUtils.GetDbParameter(
                "messageGuid", messageGuid));
        }

        /// <summary>
        /// Gets a user from IdsAppServer by userId
        /// </summary>
        /// <param name="id">Unique user id</param>
        private IDS_User GetUserById(string id)
        {
            return idsClient.GetUserById(id);
        }

        private String GetInsertIntoNotificationsSql(string messageGuid,  string userGuids, string groupGuids)
        {
            // Doubling single quotes keeps the guid inside its SQL string literal. A null guid
            // becomes an empty literal.
            var escapedMessageGuid = (messageGuid ?? string.Empty).Replace("'", "''");
            // Only Firebird and Oracle are handled. Any other configured type throws.
            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                // EMAILPROCESSED is 1 when mail sending is disabled, so the new rows start out
                // marked as already processed for email.
                case DatabaseType.Firebird:
                    return string.Format
                        (@"INSERT INTO NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT uuid_to_char(gen_uuid()), U.GUID, '{0}', {3} 
                        FROM IDS_USER U
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM IDS_GROUPMEMBERSHIP GM WHERE GM.ACTIVE = 1 AND GM.GROUPGUID IN ({2}))"
                            , escapedMessageGuid
                            , GetGuids(userGuids)
                            , GetGuids(groupGuids)
                            ,SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1
                        );
                case DatabaseType.Oracle:
                    return string.Format 
                        (@"INSERT INTO {4}.NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT REGEXP_REPLACE ( sys_guid() , '(........)(....)(....)(....)(............)' , '\1-\2-\3-\4-\5'), U.GUID, '{0}', {3}
                        FROM {4}.IDS_USER U
                        WHERE U.GUID IN ({1}) OR U.GUID IN (SELECT GM.USERGUID FROM {4}.IDS_GROUPMEMBERSHIP GM WHERE GM.ACTIVE = 1 AND GM.GROUPGUID IN ({2}))"
                            , escapedMessageGuid
                            , GetGuids(userGuids)
                            , GetGuids(groupGuids)
                            ,SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1
                            , AppsServerConfigWrapper.Instance.DbUserName
                        );

                default:
                    throw new Exception(string.Format("Unknown database type '{0}' in config file", AppsServerConfigWrapper.Instance.DbType));
            }
        }

        private String GetGuids(string splittedGuids)
        {
            // Returns "''" for an empty or null list so that the IN clause still holds one item
            // and stays valid SQL.
            if (string.IsNullOrEmpty(splittedGuids))
            {
                return "''";
            }

            var separator = ",";
            var guids = splittedGuids.Split(',');
            // Each comma-separated item is quoted, with its own quotes doubled. For example, "a,b"
            // becomes "'a','b'".
            return String.Join(separator, guids.Select(m => string.Format("'{0}'", m.Replace("'", "''"))));
        }

        private string GetMessageText(NotificationParams notifParams)
        {
            // Project fields come from the object fields, which GetNotificationParams filled from
            // the same GUID and HRID.
            var messageDict = new Dictionary<string, string>
            {
                {"CreatedAt", notifParams.CreatedAt.ToString()},
                {"CreatedByGuid", notifParams.AuthorGuid},
                {"CreatedByName", notifParams.AuthorUserName},
                {"ProjectGuid", notifParams.ObjectGuid},
                {"ProjectHrid", notifParams.ObjectName}
            };
            return NotificationsCommonUtils.SerializeObject(messageDict);
        }
    }
}
