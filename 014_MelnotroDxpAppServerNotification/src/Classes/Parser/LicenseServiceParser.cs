/*
 * Builds notification parameters for a license event from a dynamic JSON payload, fills in the
 * author's name through the identity client, and packs selected fields into a JSON message text.
 * SendNotifications then inserts one notification row for each active member of the receiving
 * group. It does this with raw SQL written for either Firebird or Oracle. GetNotificationParams
 * stores the client it receives in a field, and the user lookup reads that field.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Data;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Newtonsoft.Json;

namespace Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Classes.Parser
{
    public class LicenseServiceParser : IParsingStrategy
    {
        // ReSharper disable once InconsistentNaming
        private IDSClient idsClient;

        public NotificationParams GetNotificationParams(IDSClient idsClient,
            dynamic contentJson, string spaceGuid)
        {
            // Has to be assigned before the lookup below, because GetUserById reads this field.
            this.idsClient = idsClient;

            // Each value comes from a dynamic member chain on the payload. The event type is cast
            // to int, which narrows a JSON integer value.
            var notifParams = new NotificationParams
            {
                ObjectGuid = contentJson.Object.Guid.Value,
                ObjectName = contentJson.Object.Hrid.Value,
                AuthorGuid = contentJson.Object.AuthorGuid.Value,
                EventKind = (int)contentJson.EventType.Value,
                SpaceGuid = spaceGuid,
                ObjectUrl = contentJson.Object.Url.Value,
                GroupHrid = contentJson.Object.GroupHrid.Value,
                ReceiverGuid = contentJson.Object.ReceiverGuid.Value
            };

            var user = GetUserById(notifParams.AuthorGuid);

            // With no user found, the author names and UserFullName stay unset, so the message
            // text carries a null full name.
            if (user != null)
            {
                notifParams.AuthorUserName = user.UserName;
                notifParams.AuthorFirstName = user.FirstName;
                notifParams.AuthorLastName = user.LastName;

                // Joins with a char space, so "Ann" and "Lee" give "Ann Lee".
                notifParams.UserFullName = notifParams.AuthorFirstName + ' '
                    + notifParams.AuthorLastName;
            }

            // For license events, the object's guid and hrid also serve as the assignment guid and
            // the license hrid.
            notifParams.AssignmentGuid = notifParams.ObjectGuid;
            notifParams.LicenseHrid = notifParams.ObjectName;

            notifParams.MessageText = GetMessageText(notifParams);

            return notifParams;
        }

        private IDS_User GetUserById(string id)
        {
            return idsClient.GetUserById(id);
        }

        private String GetMessageText(NotificationParams notifParams)
        {
            // These fixed key names form the serialized message text, for example {"GroupHrid":
            // ..., "LicenseHrid": ...}.
            var objDict = new Dictionary<string, string> 
                { 
                    { "GroupHrid", notifParams.GroupHrid },
                    { "UserFullName", notifParams.UserFullName },
                    { "ObjectGuid", notifParams.ObjectGuid },
                    { "ObjectUrl", notifParams.ObjectUrl },
                    { "LicenseHrid", notifParams.LicenseHrid }
                };

            return NotificationsCommonUtils.SerializeObject(objDict);
        }

        public void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams)
        {
            // With a null or empty receiver, no SQL runs and no rows are inserted.
            if (string.IsNullOrEmpty(notifParams.ReceiverGuid))
            {
                return;
            }

            var sqlQuery = GetInsertIntoNotificationsSqlForContactNotify(messageGuid, notifParams.ReceiverGuid);

            context.Database.ExecuteSqlCommand(sqlQuery);
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. A null value stays null.
        /// </summary>
        private static String EscapeSqlLiteral(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private String GetInsertIntoNotificationsSqlForContactNotify(String messageGuid, String contactGuid)
        {
            messageGuid = EscapeSqlLiteral(messageGuid);
            contactGuid = EscapeSqlLiteral(contactGuid);

            // The configured database type picks the SQL dialect. EMAILPROCESSED is 0 when mail
            // sending is enabled, otherwise 1.
            var dbType = AppsServerConfigWrapper.Instance.DbType;
            switch (dbType)
            {
                case DatabaseType.Firebird:
                    return String.Format(
                        @"INSERT INTO NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT uuid_to_char(gen_uuid()), U.USERGUID, '{0}', {2} 
                        FROM IDS_GROUPMEMBERSHIP U
                        WHERE U.GROUPGUID = '{1}' AND U.ACTIVE = 1",
                        messageGuid,
                        contactGuid,
                        SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1);
                // sys_guid yields 32 hex characters, and the regex splits them into 8-4-4-4-12
                // hyphenated groups. Both tables are qualified with the configured database user
                // name as the schema.
                case DatabaseType.Oracle:
                    return String.Format(
                        @"INSERT INTO {3}.NTF_NOTIFICATIONS (GUID, USERGUID, MESSAGEGUID, EMAILPROCESSED)
                        SELECT REGEXP_REPLACE ( sys_guid() , '(........)(....)(....)(....)(............)' , '\1-\2-\3-\4-\5'), U.USERGUID, '{0}', {2}
                        FROM {3}.IDS_GROUPMEMBERSHIP U
                        WHERE U.GROUPGUID = '{1}' AND U.ACTIVE = 1",
                        messageGuid,
                        contactGuid,
                        (SmtpConfiguration.Instance.SendMailEnabled ? 0 : 1),
                        AppsServerConfigWrapper.Instance.DbUserName);
                // Any database type other than Firebird or Oracle throws, so nothing is inserted.
                default:
                    throw new Exception(String.Format("Unknown database type '{0}' in config file",
                                AppsServerConfigWrapper.Instance.DbType));
            }
        }
    }
}
