/*
 * Turns a dynamic JSON "add" event into notification parameters and then stores notifications for
 * the matching followers. GetNotificationParams filters the event by content type and object type,
 * returning null with a reason in message for anything it skips. For item revisions it fills
 * NotificationParams, looks up the owning item's HRID with retries, resolves the author's user
 * name and serializes a summary into MessageText. SendNotifications is independent: it builds a
 * GUID list from the parent and object GUIDs and runs generated SQL with messageGuid as a
 * parameter.
 */
using System;
using System.Globalization;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data;
using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Models;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser
{
    class AddParser : IParsingStrategy
    {
        /// <summary>
        /// On success message is set to empty and parameters are returned; on a skipped event the
        /// result is null and message says why, but a missing item throws instead.
        /// </summary>
        public NotificationParams GetNotificationParams(IRepository repository, Sdk.DxpAppServer.IDSClient idsClient, dynamic contentJson, IPluginParameters pluginParameters, out string message)
        {
            string contentTypeGuid = contentJson.Item.ContentTypeGUID;

            if (string.IsNullOrEmpty(contentTypeGuid))
            {
                message = "contentTypeGuid = null";
                return null;
            }

            // Plain string inequality is ordinal and case-sensitive, so the same GUID written in
            // lower case is rejected.
            if (contentTypeGuid != "CB3C11C4-E317-11DF-B822-12313F0024A2")
            {
                message = "contentTypeGuid != component";
                return null;
            }

            var notificationParams = new NotificationParams
            {
                AuthorGuid = contentJson.Item.CreatedByGUID.Value,
                SpaceGuid = pluginParameters.Space,
                FolderGuid = contentJson.Item.FolderGUID.Value
            };

            notificationParams.EventKind = 13;

            var objGuid = string.Empty;
            var objHrid = string.Empty;
            var revisionGuid = string.Empty;
            var revisionHrid = string.Empty;

            // Plain item events are dropped, and every object type other than ALU_ItemRevision
            // falls through to the else branch below, so only revision events produce parameters.
            if (contentJson.Item.ObjectType.Value == "ALU_Item")
            {
                message = "Event.ObjectType=ALU_Item";
                return null;
            }
            
            if (contentJson.Item.ObjectType.Value == "ALU_ItemRevision")
            {
                notificationParams.ObjectGuid = contentJson.Item.GUID.Value;
                notificationParams.ObjectName = contentJson.Item.HRID.Value;

                notificationParams.CreatedAt = (DateTime)contentJson.Item.CreatedAt.Value;
                
                notificationParams.TargetObjectGuid = contentJson.Item.ItemGUID.Value;

                revisionGuid = contentJson.Item.GUID.Value;
                revisionHrid = contentJson.Item.HRID.Value;

                objGuid = contentJson.Item.ItemGUID.Value;

                // Up to three lookups run, each retry after a one-second sleep, so the calling
                // thread can block about two seconds before the exception is thrown.
                var alu = repository.GetItemByGuid(objGuid);

                if (alu == null)
                {
                    System.Threading.Thread.Sleep(1000);
                    alu = repository.GetItemByGuid(objGuid);

                    if (alu == null)
                    {
                        System.Threading.Thread.Sleep(1000);
                        alu = repository.GetItemByGuid(objGuid);
                        if (alu == null)
                        {
                            throw new Exception($"Item {objGuid} not found");
                        }
                    }
                }

                objHrid = alu.Hrid;
            }
            else
            {
                message = "unknown Event.ObjectType";
                return null;
            }

            // If no user comes back, AuthorUserName keeps whatever value NotificationParams gives
            // it, and that value is written as CreatedByName.
            var author = idsClient.GetUserById(notificationParams.AuthorGuid);

            if (author != null)
            {
                notificationParams.AuthorUserName = author.UserName;
            }

            // The invariant culture keeps the CreatedAt text the same whatever the server locale
            // is.
            var dataJSON = new System.Collections.Generic.Dictionary<string, string>()
            {
                {"CreatedAt", notificationParams.CreatedAt.ToString(CultureInfo.InvariantCulture)},
                {"CreatedByGuid", notificationParams.AuthorGuid},
                {"CreatedByName", notificationParams.AuthorUserName},
                {"RevisionGuid", revisionGuid},
                {"RevisionHrid", revisionHrid},
                {"ItemGuid", objGuid},
                {"ItemHrid", objHrid}
            };

            notificationParams.MessageText = DxpAppServer.NotificationsCommon.NotificationsCommonUtils.SerializeObject(dataJSON);

            message = string.Empty;
            return notificationParams;
        }

        public void SendNotifications(DataContext context, string messageGuid, string objectGuid, string parentObjectGuid)
        {
            var parents = DxpAppServer.NotificationsCommon.NotificationsCommonUtils.GetParentFolderGuids(parentObjectGuid);

            // The list ends up holding the GUIDs returned for parentObjectGuid, then
            // parentObjectGuid itself, then objectGuid, and the SQL is generated from all of them.
            parents.Add(parentObjectGuid);
            parents.Add(objectGuid);

            var sql = DxpAppServer.NotificationsCommon.NotificationsCommonUtils.GetAddNotifByFollowSql(parents);

            // messageGuid goes in as a database parameter rather than being concatenated into the
            // SQL text.
            context.Database.ExecuteSqlCommand(sql, new object[] { DxpAppServer.NotificationsCommon.NotificationsCommonUtils.GetDbParameter("messageGuid", messageGuid) });
        }
    }
}
