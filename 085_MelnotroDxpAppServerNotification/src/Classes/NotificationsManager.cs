/*
 * Serves one validated user's notification data and renders notification text. The constructor
 * checks a session id with the identity service and keeps the session's user, whose id scopes each
 * per-user query and update below. Follow records, notifications and messages are read and changed
 * through data contexts from GetDataContext, mostly one per call inside a using block. For a
 * listed notification, GetNotificationItem parses the message's UTF-8 JSON parameters and passes
 * them to ProcessStreamTemplate, which replaces {Name} tokens in the event type's stream template.
 * The static SendEmails pass is serialized by a shared lock and mails pending notifications of
 * every user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.DxpAppServer.NotificationsService.Classes.DTO;
using Melnotro.DxpAppServer.NotificationsService.Classes.Mail;
using Melnotro.DxpAppServer.NotificationsService.Classes.TemplateContext;
using Melnotro.DxpAppServer.NotificationsService.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.ProjectsProxy;

using Newtonsoft.Json;

namespace Melnotro.DxpAppServer.NotificationsService.Classes
{
    public class NotificationsManager
    {
        /// <summary>
        /// Set once from the validated session; its UserId limits follows, notification queries and
        /// the bulk update to the caller's own rows.
        /// </summary>
        private readonly IDSUser user;
        /// <summary>
        /// Read from configuration when the instance is created; it is the link base in stream
        /// templates and in the test mail, while the static SendEmails reads its own copy.
        /// </summary>
        private readonly string baseUri = AppsServerConfigWrapper.Instance.WebServiceUrl;
        /// <summary>
        /// Static, so at most one SendEmails pass runs at a time across all instances in the
        /// process.
        /// </summary>
        private static readonly object lockObj = new object();

        /// <summary>
        /// No other member can run until this check passes. An empty id throws ArgumentException,
        /// an unknown or expired session throws ApplicationException, and a non-admin session with
        /// adminMethod true throws Exception. The kept SessionId is the one the identity service
        /// returns, not the argument.
        /// </summary>
        public NotificationsManager(string sessionId, bool adminMethod = false)
        {
            if (string.IsNullOrEmpty(sessionId))
            {
                throw new ArgumentException("SessionID cannot be null or empty.");
            }

            var idClient = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);

            var result = idClient.ValidateSession(sessionId);
            if (result == null)
            {
                throw new ApplicationException("Invalid or expired Session.");
            }

            if (adminMethod && !result.IsAccountAdmin)
            {
                throw new Exception("Insufficient privileges. Please contact your administrator.");
            }

            this.SessionId = result.SessionId;
            this.user = result.User;
        }

        public string SessionId { get; private set; }

        /// <summary>
        /// Each call creates a new context, which the caller owns and disposes.
        /// </summary>
        public static DataContext GetDataContext()
        {
            return NotificationsCommonUtils.GetDataContext<DataContext>();
        }

        #region Follows

        /// <summary>
        /// Both lists are comma-separated object ids, and either may be null or empty to skip that
        /// half. Adds and deletes are written together by the single SaveChanges. Any exception is
        /// logged and not rethrown, so the caller sees no error.
        /// </summary>
        public void SetFollowData(string objectKind, string objectsToAdd, string objectsToDelete)
        {
            try
            {
                using (var ctx = GetDataContext())
                {
                    if (!string.IsNullOrEmpty(objectsToAdd))
                    {
                        // Ids are used exactly as split and are not trimmed, so in "A, B" the
                        // second id is " B" with its leading space.
                        foreach (var objectId in objectsToAdd.Split(',').ToList())
                        {
                            // This check reads the database, so repeating a call adds no second
                            // follow. An id repeated within one list is checked before either copy
                            // is saved, so both copies get added.
                            if (!ctx.Follows.Any(m =>
                                m.ObjectKind == objectKind &&
                                m.ObjectGuid == objectId &&
                                m.UserGuid == user.UserId))
                            {
                                // The key of the new follow row is an upper-case GUID string.
                                ctx.Follows.Add(new TblFollow
                                {
                                    Guid = Guid.NewGuid().ToString().ToUpper(),
                                    UserGuid = user.UserId,
                                    ObjectKind = objectKind,
                                    ObjectGuid = objectId
                                });
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(objectsToDelete))
                    {
                        foreach (var objectId in objectsToDelete.Split(',').ToList())
                        {
                            var item = ctx.Follows.FirstOrDefault(m =>
                                m.ObjectKind == objectKind &&
                                m.ObjectGuid == objectId &&
                                m.UserGuid == user.UserId);

                            if (item != null)
                            {
                                // The item came from this context's own query. Remove marks it
                                // deleted, and the delete is written by the SaveChanges below.
                                ctx.Follows.Attach(item);
                                ctx.Follows.Remove(item);
                            }
                        }
                    }

                    ctx.SaveChanges();

                    NLogHelper.Trace(
                        $"SetFollowData: objectKind='{objectKind}', objectsToAdd='{objectsToAdd}', objectsToDelete='{objectsToDelete}'");
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Error(
                    $"SetFollowData: objectKind='{objectKind}', objectsToAdd='{objectsToAdd}', objectsToDelete='{objectsToDelete}', error:{NLogHelper.GetExceptionDetails(ex)}");
            }
        }

        /// <summary>
        /// True when the user follows the object under any object kind. The object id is compared
        /// with a case-insensitive comparison.
        /// </summary>
        public bool CheckFollowData(string objectGuid)
        {
            using (var ctx = GetDataContext())
            {
                return ctx.Follows.Any(m =>
                    m.ObjectGuid.Equals(objectGuid, StringComparison.InvariantCultureIgnoreCase)
                    && m.UserGuid == user.UserId);
            }
        }

        #endregion

        #region Notification

        /// <summary>
        /// A page of the user's notifications, newest first: all of them (no EventSourceId), the unread ones (the
        /// Unread type), or those of one event type and the types under it; of one object when ObjectGuid is given.
        /// TotalRecords tells how many there are in all.
        /// </summary>
        public List<NotificationItem> GetNotifications(ref NotificationsSearchParams searchParams)
        {
            using (var ctx = GetDataContext())
            {
                // Rows are the user's non-archived notifications joined to their messages. Each
                // row keeps the notification's own Guid and read flag, and the item returned
                // carries these, not the message Guid.
                var query =
                    from mes in ctx.Messages
                    join notif in ctx.Notifications on mes.Guid equals notif.MessageGuid
                    where notif.UserGuid == user.UserId && notif.Archived == 0
                    select new { Message = mes, notif.Guid, notif.MessageRead };

                if (!string.IsNullOrEmpty(searchParams.EventSourceId))
                {
                    var type = NotificationsCommonUtils.GetEventTypeByGuid(searchParams.EventSourceId);
                    // Unread is not matched as an event source id; it becomes a filter on the read
                    // flag.
                    if (type == EventTypeCommon.Unread)
                    {
                        query = query.Where(m => m.MessageRead == 0);
                    }
                    else
                    {
                        // Any other type matches its child types' guids plus the requested id, so
                        // a parent type also lists its sub-types' notifications. For example, a
                        // type with two children gives a list of three ids.
                        var eventSourceIds = type.GetChilds().Select(m => m.GetGuid()).ToList();
                        eventSourceIds.Add(searchParams.EventSourceId);
                        query = query.Where(m => eventSourceIds.Contains(m.Message.EventSourceId));
                    }
                }

                if (!string.IsNullOrEmpty(searchParams.ObjectGuid))
                {
                    var objectGuid = searchParams.ObjectGuid;
                    query = query.Where(m => m.Message.ObjectGuid == objectGuid);
                }

                // The count is taken after filtering but before paging, so TotalRecords is the
                // full number of matches; it reaches the caller through the ref parameter.
                searchParams.TotalRecords = query.Count();

                // Ordering by notification Guid after CreatedAt fixes the order of rows with equal
                // times, so the order is the same for every page request.
                var ordered = query.OrderByDescending(m => m.Message.CreatedAt).ThenBy(m => m.Guid);
                // PageIndex is zero-based: with 20 per page, index 2 skips 40 rows and returns
                // rows 41 to 60. An ItemsPerPage of 0 or less returns every row.
                var page = searchParams.ItemsPerPage > 0
                    ? ordered.Skip(searchParams.PageIndex * searchParams.ItemsPerPage).Take(searchParams.ItemsPerPage).ToList()
                    : ordered.ToList();

                var creatorGuids = page.Select(m => m.Message.CreatedByGuid).Distinct().ToList();
                // Creator names come from one query for this page's distinct creators only. The
                // names are joined in memory after ToList, so a null first or last name leaves
                // just the other name, trimmed. A creator with no user row gets a null name.
                var creators = ctx.Users.Where(m => creatorGuids.Contains(m.Guid))
                    .Select(m => new { m.Guid, m.FirstName, m.LastName }).ToList()
                    .ToDictionary(m => m.Guid, m => (m.FirstName + " " + m.LastName).Trim());

                return page.Select(m => GetNotificationItem(m.Guid, m.MessageRead, m.Message,
                    creators.ContainsKey(m.Message.CreatedByGuid) ? creators[m.Message.CreatedByGuid] : null)).ToList();
            }
        }

        /// <summary>
        /// Counts the same non-archived set as GetNotifications. With no id it counts all of them;
        /// with the Unread type, the unread ones; otherwise, the unread ones whose message has
        /// exactly this event source id. Child types are not included.
        /// </summary>
        public int GetNotificationsCount(string eventSourceId)
        {
            using (var ctx = GetDataContext())
            {
                var query =
                    from mes in ctx.Messages
                    join notif in ctx.Notifications on mes.Guid equals notif.MessageGuid
                    where notif.UserGuid == user.UserId && notif.Archived == 0
                    select new { mes.Guid, mes.EventSourceId, notif.MessageRead };

                if (string.IsNullOrEmpty(eventSourceId))
                {
                    return query.Count();
                }

                var type = NotificationsCommonUtils.GetEventTypeByGuid(eventSourceId);
                if (type == EventTypeCommon.Unread)
                {
                    return query.Count(m => m.MessageRead == 0);
                }

                return query.Count(m => m.EventSourceId == eventSourceId && m.MessageRead == 0);
            }
        }

        /// <summary>
        /// Takes comma-separated notification Guids. Ids that do not exist or belong to another
        /// user match nothing and are skipped. Empty input throws before the database is touched.
        /// </summary>
        public void MarkNotificationsAsRead(string notificationGuids)
        {
            if (string.IsNullOrEmpty(notificationGuids))
            {
                throw new Exception("Argument 'notificationGuids' is empty");
            }

            using (var ctx = GetDataContext())
            {
                var guids = notificationGuids.Split(',');
                var items = ctx.Notifications.Where(m => guids.Contains(m.Guid) && m.UserGuid == user.UserId).ToList();
                foreach (var item in items)
                {
                    item.MessageRead = 1;
                }

                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Marks every notification of the user as read, archived ones included, with one SQL
        /// update and no rows loaded.
        /// </summary>
        public void MarkAllNotificationsAsRead()
        {
            // On Oracle the table name is prefixed with the configured schema user. The doubled
            // braces leave a literal {0}, and ExecuteSqlCommand binds that placeholder to the user
            // id as a parameter.
            string sql = AppsServerConfigWrapper.Instance.DbType == DatabaseType.Oracle
                ? $"UPDATE {AppsServerConfigWrapper.Instance.DbUserName}.NTF_NOTIFICATIONS SET MESSAGEREAD=1 WHERE USERGUID={{0}}"
                : "UPDATE NTF_NOTIFICATIONS SET MESSAGEREAD=1 WHERE USERGUID={0}";

            GetDataContext().Database.ExecuteSqlCommand(sql, user.UserId);
        }

        /// <summary>
        /// Deletes the matching rows instead of archiving them. Filtering is the same as in
        /// MarkNotificationsAsRead, so another user's ids are skipped.
        /// </summary>
        public void RemoveNotifications(string notificationGuids)
        {
            if (string.IsNullOrEmpty(notificationGuids))
            {
                throw new Exception("Argument 'notificationGuids' is empty");
            }

            using (var ctx = GetDataContext())
            {
                var guids = notificationGuids.Split(',');
                var items = ctx.Notifications.Where(m => guids.Contains(m.Guid) && m.UserGuid == user.UserId).ToList();
                foreach (var item in items)
                {
                    ctx.Notifications.Attach(item);
                    ctx.Notifications.Remove(item);
                }

                ctx.SaveChanges();
            }
        }

        #endregion

        #region Mail
        /// <summary>
        /// Mails each notification that waits for it (EMAILPROCESSED 0) to its user, with the subject and body
        /// templates of its event type, through the mail transport of the settings. A notification of an event type
        /// that sends no mail, or of a user with no e-mail address, is only marked processed; one whose mail fails
        /// stays pending for the next run.
        /// </summary>
        public static void SendEmails()
        {
            lock (lockObj)
            {
                try
                {
                    using (var ctx = GetDataContext())
                    {
                        // Pending means not yet processed and not archived, for every user. The
                        // inner join to users drops notifications with no matching user row, so
                        // those remain pending.
                        var pending =
                            (from notif in ctx.Notifications
                             join mes in ctx.Messages on notif.MessageGuid equals mes.Guid
                             join usr in ctx.Users on notif.UserGuid equals usr.Guid
                             where notif.EmailProcessed == 0 && notif.Archived == 0
                             select new { Notification = notif, Message = mes, usr.Email, usr.FirstName, usr.LastName }).ToList();
                        // With nothing pending, the pass ends before any mail client is created.
                        if (!pending.Any())
                        {
                            return;
                        }

                        var mail = MailClientCreator.CreateByIni();
                        var baseUri = AppsServerConfigWrapper.Instance.WebServiceUrl;
                        foreach (var item in pending)
                        {
                            var eventType = NotificationsCommonUtils.GetEventTypeByGuid(item.Message.EventSourceId);
                            if (!eventType.GetSkipSendMail() && !string.IsNullOrEmpty(item.Email))
                            {
                                // If this JSON fails to parse, the exception goes to the outer
                                // catch. That ends the whole pass and leaves this row and all
                                // later rows pending; rows saved earlier keep their state.
                                var parameters = JsonConvert.DeserializeObject<Dictionary<string, string>>(Encoding.UTF8.GetString(item.Message.Text));
                                var account = new TemplateContextAccount { Email = item.Email, FirstName = item.FirstName, LastName = item.LastName };
                                // A failed send skips both updates below, so the row stays pending
                                // and is tried again on the next pass.
                                if (!mail.SendMail(item.Message.EventSourceId, baseUri, account, parameters))
                                {
                                    continue;
                                }
                                item.Notification.EmailSentTime = DateTime.UtcNow;
                            }

                            // Saving after each row keeps the rows already handled marked
                            // processed even if a later row throws.
                            item.Notification.EmailProcessed = 1;
                            ctx.SaveChanges();
                        }
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error("SendEmails error: {0}", NLogHelper.GetExceptionDetails(ex));
                }
            }
        }

        /// <summary>
        /// Sends the fixed TestEmail template using the given settings and reports failure in the
        /// result instead of throwing. The address is used as the template's email, first name and
        /// last name.
        /// </summary>
        public SendEmailResult SendTestEmail(MailSettings mailSettings, string email)
        {
            var result = new SendEmailResult();
            try
            {
                if (string.IsNullOrEmpty(email))
                {
                    throw new Exception("Email cannot be empty");
                }

                var mailManager = MailClientCreator.Create(mailSettings);
                var templateContext = new TemplateContextAccount
                {
                    Email = email,
                    FirstName = email,
                    LastName = email,
                };
                result.Success = mailManager.SendMail("TestEmail", baseUri, templateContext, null, true);
            }
            catch (System.Net.Mail.SmtpException smtpException)
            {
                NLogHelper.Error(smtpException);
                result.Success = false;
                // The text comes from a new SmtpException built from the status code alone, so it
                // is the standard message for that code without the original exception's text.
                result.ErrorMessage = new System.Net.Mail.SmtpException(smtpException.StatusCode).Message;
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
                result.Success = false;
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
        #endregion

        public void ReloadSettings()
        {
            EmailHelper.Instance.Reset();
            PluginManager.ResetPlugins();
        }

        public List<PluginStatus> GetPluginStatuses()
        {
            return PluginManager.PluginStatuses;
        }

        /// <summary>
        /// Parsing is guarded at two levels. If the message text is not a JSON dictionary, or
        /// template filling throws (for example on a missing parameter key), the text becomes an
        /// error line naming the message Guid. If only the Changes entry fails to parse, the
        /// rendered text is kept and a suffix is added. Changes is never null in the result; at
        /// worst it is an empty array.
        /// </summary>
        private NotificationItem GetNotificationItem(string guid, int messageRead, TblMessages message, string userName)
        {
            List<NotificationItemDetails> details = null;
            string streamMessage;

            try
            {
                string messageText = Encoding.UTF8.GetString(message.Text);

                var arguments = JsonConvert.DeserializeObject<Dictionary<string, string>>(messageText);

                streamMessage = GetStreamMessage(message.EventSourceId, arguments);

                // The key is matched ignoring case. When it is absent, FirstOrDefault returns a
                // default pair whose null Value skips the parse below.
                var changes = arguments.FirstOrDefault(m => m.Key.Equals("Changes", StringComparison.InvariantCultureIgnoreCase));

                try
                {
                    if (!string.IsNullOrEmpty(changes.Value))
                    {
                        // Changes is a JSON array of detail objects, carried as a string value
                        // inside the message's own JSON.
                        details = JsonConvert.DeserializeObject<List<NotificationItemDetails>>(changes.Value);
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    streamMessage += " [Parsing 'Changes' Error]";
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
                streamMessage = $"Parsing notification error, MessageId = {message.Guid}";
            }

            var item = new NotificationItem
            {
                Guid = guid,
                CratedByGuid = message.CreatedByGuid,
                CreatedByName = userName,
                ObjectGuid = message.ObjectGuid,
                EventSourceId = message.EventSourceId,
                CreatedAt = message.CreatedAt,
                Text = streamMessage,
                Changes = details != null ? details.ToArray() : new NotificationItemDetails[]{},
                MessageRead = messageRead
            };
            return item;
        }

        private string GetStreamMessage(string eventSourceId, Dictionary<string, string> parameters)
        {
            return ProcessStreamTemplate(eventSourceId, parameters);
        }

        /// <summary>
        /// Fills the event type's stream template by replacing literal {Name} tokens with message
        /// parameters and the base URI. A direct parameters[...] lookup throws KeyNotFoundException
        /// when the key is missing, and GetNotificationItem turns that into an error line. The
        /// TryReplace helpers instead leave the token in place. A missing template, a null
        /// parameter set or an unhandled type returns a short text that starts with the type's
        /// Hrid.
        /// </summary>
        private string ProcessStreamTemplate(string eventSourceId, Dictionary<string, string> parameters)
        {
            EventTypeCommon eventType = NotificationsCommonUtils.GetEventTypeByGuid(eventSourceId);
            string streamTemplate = eventType.GetStreamTemplate();
            if (string.IsNullOrEmpty(streamTemplate))
            {
                return $"{eventType.GetHrid()}: template not found";
            }

            if (parameters == null)
            {
                return $"{eventType.GetHrid()}: parameters not found";
            }

            StringBuilder stringBuilder = new StringBuilder(streamTemplate);

            switch (eventType)
            {
                case EventTypeCommon.ProjectCreate:
                case EventTypeCommon.ProjectCommits:
                case EventTypeCommon.ProjectUpdate:
                case EventTypeCommon.ProjectRelease:
                case EventTypeCommon.ProjectModelCreated:
                    // $"{{{"BaseUri"}}}" evaluates to the literal token {BaseUri}: the outer
                    // doubled braces are escapes around the interpolated name.
                    stringBuilder.Replace($"{{{"BaseUri"}}}", baseUri);
                    stringBuilder.Replace($"{{{"ProjectGuid"}}}", parameters["ProjectGuid"]);
                    stringBuilder.Replace($"{{{"ProjectHrid"}}}", parameters["ProjectHrid"]);
                    break;
                case EventTypeCommon.ProjectAccessRightsAdd:
                case EventTypeCommon.ProjectAccessRightsRemove:
                    stringBuilder.Replace($"{{{"BaseUri"}}}", baseUri);
                    stringBuilder.Replace($"{{{"ProjectGuid"}}}", parameters["ProjectGuid"]);
                    stringBuilder.Replace($"{{{"ProjectHrid"}}}", parameters["ProjectHrid"]);
                    TryReplaceCreatorNote(stringBuilder, parameters);
                    TryReplaceAccessRights(stringBuilder, parameters);
                    break;
                case EventTypeCommon.ProjectDelete:
                    stringBuilder.Replace($"{{{"ProjectHrid"}}}", parameters["ProjectHrid"]);
                    break;
                case EventTypeCommon.ComponentCreate:
                    TryReplaceCreateComponent(stringBuilder, parameters);
                    break;
                case EventTypeCommon.ComponentRevisionStateChange:
                case EventTypeCommon.ProjectRevisionStateChange:
                    TryReplaceRevisionWebLink(stringBuilder, parameters);
                    stringBuilder.Replace($"{{{"LifeCycleStateBefore"}}}", parameters["LifeCycleStateBefore"]);
                    stringBuilder.Replace($"{{{"LifeCycleStateAfter"}}}", parameters["LifeCycleStateAfter"]);
                    break;
                case EventTypeCommon.ComponentRelease:
                    stringBuilder.Replace($"{{{"BaseUri"}}}", baseUri);
                    stringBuilder.Replace($"{{{"ItemGuid"}}}", parameters["ItemGuid"]);
                    stringBuilder.Replace($"{{{"ItemHrid"}}}", parameters["ItemHrid"]);
                    break;
                case EventTypeCommon.ComponentDelete:
                    TryReplaceDeleteComponent(stringBuilder, parameters);
                    TryReplaceCreatorNote(stringBuilder, parameters);
                    break;
                case EventTypeCommon.LifecycleApprovalRequestCreate:
                case EventTypeCommon.LifecycleApprovalRequestAssigneChange:
                case EventTypeCommon.LifecycleApprovalRequestReject:
                case EventTypeCommon.LifecycleApprovalRequestComplete:
                case EventTypeCommon.LifecycleApprovalRequestCancel:
                case EventTypeCommon.LifecycleApprovalRequestRemind:
                    TryReplaceItemWebLink(stringBuilder, parameters);
                    TryReplaceCreatorNote(stringBuilder, parameters);
                    break;
                case EventTypeCommon.PartRequestCreate:
                    TryReplaceTaskWebLink(stringBuilder, parameters);
                    break;
                case EventTypeCommon.PartRequestUpdate:
                    TryReplaceTaskWebLink(stringBuilder, parameters);
                    break;
                case EventTypeCommon.LicenseAssignmentAlmostFull:
                    stringBuilder.Replace($"{{{"BaseUri"}}}", baseUri);
                    stringBuilder.Replace($"{{{"LicenseHrid"}}}", parameters["LicenseHrid"]);
                    stringBuilder.Replace($"{{{"GroupHrid"}}}", parameters["GroupHrid"]);
                    break;
                case EventTypeCommon.LicenseLeaseRejectedNoSeats:
                    stringBuilder.Replace($"{{{"LicenseHrid"}}}", parameters["LicenseHrid"]);
                    stringBuilder.Replace($"{{{"UserFullName"}}}", parameters["UserFullName"]);
                    break;
                default:
                    return $"{eventType.GetHrid()}: event type not supported";
            }

            // ProjectCommits, after its shared case above, also gets the changed-file list
            // appended and its creator note filled. A missing CommaSeparatedFiles key throws here.
            if (eventType == EventTypeCommon.ProjectCommits)
            {
                stringBuilder.Append(GetFilesInfoByXml(parameters["CommaSeparatedFiles"]));
                TryReplaceCreatorNote(stringBuilder, parameters);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Example: "a.c,b.h" gives the list element wrapping
        /// &lt;li&gt;a.c&lt;/li&gt;&lt;li&gt;b.h&lt;/li&gt;. Null or empty input gives an empty
        /// string, so nothing is appended.
        /// </summary>
        protected string GetFilesInfoByXml(string commaSeparatedFiles)
        {
            if (string.IsNullOrEmpty(commaSeparatedFiles))
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("<ul class=\"notifications-vcsplugin-filelist\">");
            foreach (var fileName in commaSeparatedFiles.Split(','))
            {
                sb.Append($"<li>{fileName}</li>");
            }

            sb.Append("</ul>");

            return sb.ToString();
        }

        /// <summary>
        /// Replaces {key} only when the key exists; otherwise the token is left in the text.
        /// </summary>
        private void TryReplace(StringBuilder stringBuilder, Dictionary<string, string> dictionary, string key)
        {
            if (dictionary.ContainsKey(key))
            {
                stringBuilder.Replace($"{{{key}}}", dictionary[key]);
            }
        }

        /// <summary>
        /// A missing or empty note removes the token. Otherwise the note is HTML-encoded and
        /// prefixed with a colon and space, so the note a&lt;b renders as ": a&amp;lt;b".
        /// </summary>
        private void TryReplaceCreatorNote(StringBuilder stringBuilder, Dictionary<string, string> dictionary)
        {
            string note = dictionary.ContainsKey("CreatorNote") ? dictionary["CreatorNote"] : string.Empty;
            if (string.IsNullOrEmpty(note))
            {
                stringBuilder.Replace($"{{{"CreatorNote"}}}", string.Empty);
            }
            else
            {
                stringBuilder.Replace($"{{{"CreatorNote"}}}", ": " + System.Net.WebUtility.HtmlEncode(dictionary["CreatorNote"]));
            }
        }

        /// <summary>
        /// AclData is JSON whose ACCESSRIGHTS value picks the label. Any value other than the two
        /// below, or missing or empty AclData, removes the {AccessLevel} token.
        /// </summary>
        private void TryReplaceAccessRights(StringBuilder stringBuilder, Dictionary<string, string> dictionary)
        {
            string aclData = dictionary.ContainsKey("AclData") ? dictionary["AclData"] : null;

            if (string.IsNullOrEmpty(aclData))
            {
                stringBuilder.Replace("{AccessLevel}", string.Empty);
                return;
            }

            ACLDATA acl = JsonConvert.DeserializeObject<ACLDATA>(aclData);

            int accessRightValue = acl.ACCESSRIGHTS;

            switch (accessRightValue)
            {
                //'1 READ'
                case 1:
                    stringBuilder.Replace("{AccessLevel}", "(Read)");
                    break;
                // '1+2+4+8+0x000f READ+WRITE'
                case 15:
                    stringBuilder.Replace("{AccessLevel}", "(Write)");
                    break;
                default:
                    stringBuilder.Replace("{AccessLevel}", string.Empty);
                    break;
            }
        }

        /// <summary>
        /// Changes maps each field name to a pair of old and new values, written as Key and Value.
        /// Each field becomes one list item, and a blank side shows as [Empty value]. Example:
        /// {"Status":{"Key":"Open","Value":" "}} renders ": &lt;ul&gt;&lt;li&gt;Status changed from
        /// Open to [Empty value]&lt;/li&gt;&lt;/ul&gt;".
        /// </summary>
        private void TryReplaceTaskChanges(StringBuilder stringBuilder, Dictionary<string, string> dictionary)
        {
            string changes = dictionary.ContainsKey("Changes") ? dictionary["Changes"] : string.Empty;
            if (string.IsNullOrEmpty(changes) || changes.Length == 0)
            {
                stringBuilder.Replace($"{{{"Changes"}}}", string.Empty);
            }
            else
            {
                Dictionary<string, KeyValuePair<string, string>> changesDict =
                    JsonConvert.DeserializeObject<Dictionary<string, KeyValuePair<string, string>>>(dictionary["Changes"]);

                StringBuilder result = new StringBuilder();
                result.Append("<ul>");
                foreach (KeyValuePair<string, KeyValuePair<string, string>> changePair in changesDict)
                {
                    string oldValue = changePair.Value.Key.Trim().Length != 0 ? changePair.Value.Key : "[Empty value]";
                    string newValue = changePair.Value.Value.Trim().Length != 0 ? changePair.Value.Value : "[Empty value]";
                    result.Append($"<li>{changePair.Key} changed from {oldValue} to {newValue}</li>");
                }
                result.Append("</ul>");
                stringBuilder.Replace($"{{{"Changes"}}}", ": " + result);
            }
        }

        /// <summary>
        /// Needs both ItemGuid and ItemHrid; if either is missing, the {ItemWebLink} token stays in
        /// the text.
        /// </summary>
        private void TryReplaceItemWebLink(StringBuilder stringBuilder, Dictionary<string, string> dictionary)
        {
            if (dictionary.ContainsKey("ItemGuid") && dictionary.ContainsKey("ItemHrid"))
            {
                stringBuilder.Replace("{ItemWebLink}", NotificationsCommonUtils.GetItemWebLink(baseUri, dictionary["ItemGuid"], dictionary["ItemHrid"]));
            }
        }

        /// <summary>
        /// Needs both TaskGuid and TaskHrid; if either is missing, the {TaskWebLink} token stays.
        /// </summary>
        private void TryReplaceTaskWebLink(StringBuilder stringBuilder, Dictionary<string, string> dictionary)
        {
            if (dictionary.ContainsKey("TaskGuid") && dictionary.ContainsKey("TaskHrid"))
            {
                stringBuilder.Replace("{TaskWebLink}", NotificationsCommonUtils.GetPartRequestWebLink(baseUri, dictionary["TaskGuid"], dictionary["TaskHrid"]));
            }
        }

        /// <summary>
        /// Needs both RevisionGuid and RevisionHrid; if either is missing, the {RevisionWebLink}
        /// token stays.
        /// </summary>
        private void TryReplaceRevisionWebLink(StringBuilder stringBuilder, Dictionary<string, string> dictionary)
        {
            if (dictionary.ContainsKey("RevisionGuid") && dictionary.ContainsKey("RevisionHrid"))
            {
                stringBuilder.Replace("{RevisionWebLink}", NotificationsCommonUtils.GetRevisionWebLink(baseUri, dictionary["RevisionGuid"], dictionary["RevisionHrid"]));
            }
        }

        /// <summary>
        /// Only RevisionGuid is needed to build this URL.
        /// </summary>
        private void TryReplaceRevisionDxpUrl(StringBuilder stringBuilder, Dictionary<string, string> dictionary)
        {
            if (dictionary.ContainsKey("RevisionGuid"))
            {
                stringBuilder.Replace("{RevisionDxpUrl}", NotificationsCommonUtils.GetRevisionDxpUrl(baseUri, dictionary["RevisionGuid"]));
            }
        }
        /// <summary>
        /// A revision is chosen when its Guid and Hrid are both non-empty, giving "Revision " plus
        /// the revision Hrid. Otherwise a non-empty ItemHrid gives "Item " plus the item Hrid. With
        /// neither, the token stays.
        /// </summary>
        private void TryReplaceDeleteComponent(StringBuilder stringBuilder, Dictionary<string, string> dictionary)
        {
            // (ItemGuid, RivisionGuid)
            if (dictionary.ContainsKey("RevisionGuid") && dictionary.ContainsKey("RevisionHrid")
              && !string.IsNullOrEmpty(dictionary["RevisionGuid"]) && !string.IsNullOrEmpty(dictionary["RevisionHrid"]))
            {
                stringBuilder.Replace("{ItemOrRevisionName}", "Revision " + dictionary["RevisionHrid"]);
            }
            else if (dictionary.ContainsKey("ItemHrid") && !string.IsNullOrEmpty(dictionary["ItemHrid"]))
            {
                stringBuilder.Replace("{ItemOrRevisionName}", "Item " + dictionary["ItemHrid"]);
            }
        }

        /// <summary>
        /// Uses the same revision-first choice as TryReplaceDeleteComponent, but both branches
        /// build links. Both branches read ItemGuid and ItemHrid directly, so a missing key throws.
        /// The revision text ends with a trailing space.
        /// </summary>
        private void TryReplaceCreateComponent(StringBuilder stringBuilder, Dictionary<string, string> dictionary)
        {
            // (ItemGuid, RivisionGuid)
            if (dictionary.ContainsKey("RevisionGuid") && dictionary.ContainsKey("RevisionHrid")
              && !string.IsNullOrEmpty(dictionary["RevisionGuid"]) && !string.IsNullOrEmpty(dictionary["RevisionHrid"]))
            {
                string value = $"New Revision {NotificationsCommonUtils.GetRevisionWebLink(baseUri, dictionary["RevisionGuid"], dictionary["RevisionHrid"])} for Component {NotificationsCommonUtils.GetItemWebLink(baseUri, dictionary["ItemGuid"], dictionary["ItemHrid"])} ";
                stringBuilder.Replace("{ItemOrRevisionWebLink}", value);
            }
            else if (dictionary.ContainsKey("ItemHrid") && !string.IsNullOrEmpty(dictionary["ItemHrid"]))
            {
                stringBuilder.Replace("{ItemOrRevisionWebLink}", "Component " + NotificationsCommonUtils.GetItemWebLink(baseUri, dictionary["ItemGuid"], dictionary["ItemHrid"]));
            }
        }
    }
}
