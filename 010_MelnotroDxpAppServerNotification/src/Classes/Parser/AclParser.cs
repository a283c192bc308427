/*
 * Turns a dynamic JSON event payload about an ACL change into NotificationParams and then stores
 * the notification. GetNotificationParams copies the payload fields and keeps the given IDSClient
 * in a field for the author lookup. It then puts the single trustee GUID in either the user or the
 * role recipient list and builds the message text. SendNotifications joins those lists with
 * commas, builds SQL from them and runs it on the given DataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Data;
using Newtonsoft.Json;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Classes.Parser {
    class AclParser : IParsingStrategy {
        /// <summary>
        /// Set on each GetNotificationParams call; GetUserById depends on it, so it is null until
        /// that method has run.
        /// </summary>
        private IDSClient idsClient;

        public NotificationParams GetNotificationParams(IDSClient idsClient, dynamic contentJson, string spaceGuid) {
            this.idsClient = idsClient;

            var aclParams = new NotificationParams {
                ObjectGuid = contentJson.Object.GUID.Value,
                ObjectName = contentJson.Object.HRID.Value,
                AuthorGuid = contentJson.CreatedByGuid.Value,
                AuthorUserName = contentJson.CreatedByName.Value,
                EventKind = (int)contentJson.EventType.Value,
                SpaceGuid = spaceGuid,
                ProjectGuid = contentJson.Object.GUID.Value,
                ProjectHrid = contentJson.Object.HRID.Value,
                CreatedAt = contentJson.CreatedAt.Value,
                SendToUserGuids = new List<string>(),
                SendToRoleGuids = new List<string>(),
                AclData = JsonConvert.SerializeObject(contentJson.AclData),
            };

            // A found user replaces the payload's CreatedByName and adds first and last names; if
            // the lookup returns null, the payload name stays and first and last names are left
            // unset.
            var user = GetUserById(aclParams.AuthorGuid);
            if (user != null) {
                aclParams.AuthorUserName = user.UserName;
                aclParams.AuthorFirstName = user.FirstName;
                aclParams.AuthorLastName = user.LastName;
            }

            // Only event kinds 5 and 6 produce parameters, and both branches treat the trustee the
            // same way; any other kind returns null before the message text is built.
            if (aclParams.EventKind == 5) {
                // Trustee type 1 adds the trustee GUID to the user list and type 2 adds it to the
                // role list; any other type returns null. On success exactly one of the two lists
                // holds one GUID.
                if (contentJson.AclData.TRUSTEETYPE == 1) {
                    aclParams.SendToUserGuids.Add(contentJson.AclData.TRUSTEEGUID.Value);
                }
                else if (contentJson.AclData.TRUSTEETYPE == 2) {
                    aclParams.SendToRoleGuids.Add(contentJson.AclData.TRUSTEEGUID.Value);
                }
                else {
                    return null;
                }
            }
            else if (aclParams.EventKind == 6) {
                if (contentJson.AclData.TRUSTEETYPE == 1) {
                    aclParams.SendToUserGuids.Add(contentJson.AclData.TRUSTEEGUID.Value);
                }
                else if (contentJson.AclData.TRUSTEETYPE == 2) {
                    aclParams.SendToRoleGuids.Add(contentJson.AclData.TRUSTEEGUID.Value);
                }
                else {
                    return null;
                }
            }
            else {
                return null;
            }

            aclParams.MessageText = GetMessageText(aclParams);

            return aclParams;
        }

        public void SendNotifications(DataContext context, string messageGuid, NotificationParams notifParams) {
            // With a single user recipient, the user string is that GUID and the role string is
            // empty, because joining an empty list gives an empty string.
            var sqlQuery = NotificationsCommonUtils.GetAddNotifWithoutFollowSql(messageGuid, string.Join(",", notifParams.SendToUserGuids), string.Join(",", notifParams.SendToRoleGuids));

            context.Database.ExecuteSqlCommand(sqlQuery, NotificationsCommonUtils.GetDbParameter("messageGuid", (string)messageGuid));
        }

        private IDS_User GetUserById(string id) {
            return idsClient.GetUserById(id);
        }

        /// <summary>
        /// The Project keys take ObjectGuid and ObjectName, which hold the same payload values as
        /// ProjectGuid and ProjectHrid. AclData is already a serialized JSON string here and goes
        /// in as a string value.
        /// </summary>
        private string GetMessageText(NotificationParams notifParams) {
            return NotificationsCommonUtils.SerializeObject(new Dictionary<string, string> {
                { "CreatedAt", notifParams.CreatedAt.ToString() },
                { "CreatedByGuid", notifParams.AuthorGuid },
                { "CreatedByName", notifParams.AuthorUserName },
                { "ProjectGuid", notifParams.ObjectGuid },
                { "ProjectHrid", notifParams.ObjectName },
                { "AclData", notifParams.AclData}
            });
        }
    }
}
