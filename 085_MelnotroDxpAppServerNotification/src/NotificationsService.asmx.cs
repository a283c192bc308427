/*
 * Exposes notification operations as SOAP web methods. Each call builds a new NotificationsManager
 * from the caller's session id and forwards its arguments, so nothing is kept here between calls.
 * SendTestEmail, ReloadSettings and GetPluginStatuses construct the manager with a second argument
 * of true; the others pass only the session id. GetNotifications alone catches exceptions, logging
 * the details and returning a generic message. Exceptions from the other methods pass unwrapped to
 * the web service framework.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsService.Classes;
using Melnotro.DxpAppServer.NotificationsService.Classes.DTO;
using Melnotro.DxpAppServer.NotificationsService.Classes.Mail;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NotificationsService
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class NotificationsService : System.Web.Services.WebService
    {
        [WebMethod]
        public void SetFollowData(string sessionId, string objectKind, string objectToAdd, string objectToDelete)
        {
            NotificationsManager manager = new NotificationsManager(sessionId);
            manager.SetFollowData(objectKind, objectToAdd, objectToDelete);
        }

        [WebMethod]
        public bool CheckFollowData(string sessionId, string objectGuid)
        {
            NotificationsManager manager = new NotificationsManager(sessionId);
            return manager.CheckFollowData(objectGuid);
        }

        [WebMethod]
        public List<NotificationItem> GetNotifications(string sessionId, ref NotificationsSearchParams searchParams)
        {
            try
            {
                NotificationsManager manager = new NotificationsManager(sessionId);
                return manager.GetNotifications(ref searchParams);
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                // The original exception is logged above but not passed on; callers see only this
                // message.
                throw new Exception("Something went wrong");
            }
        }

        [WebMethod]
        public int GetNotificationCount(string sessionId, string eventSourceId)
        {
            NotificationsManager manager = new NotificationsManager(sessionId);
            return manager.GetNotificationsCount(eventSourceId);
        }

        [WebMethod]
        public void MarkNotificationsAsRead(string sessionId, string notificationGuids)
        {
            NotificationsManager manager = new NotificationsManager(sessionId);
            manager.MarkNotificationsAsRead(notificationGuids);
        }

        [WebMethod]
        public void MarkAllNotificationsAsRead(string sessionId)
        {
            NotificationsManager manager = new NotificationsManager(sessionId);
            manager.MarkAllNotificationsAsRead();
        }

        [WebMethod]
        public void RemoveNotifications(string sessionId, string notificationGuids)
        {
            NotificationsManager manager = new NotificationsManager(sessionId);
            manager.RemoveNotifications(notificationGuids);
        }

        [WebMethod]
        public SendEmailResult SendTestEmail(string sessionId, MailSettings mailSettings, string email)
        {
            NotificationsManager manager = new NotificationsManager(sessionId, true);
            return manager.SendTestEmail(mailSettings, email);
        }

        [WebMethod]
        public void ReloadSettings(string sessionId)
        {

            NotificationsManager manager = new NotificationsManager(sessionId, true);
            manager.ReloadSettings();
        }

        [WebMethod]
        public List<PluginStatus> GetPluginStatuses(string sessionId)
        {
            NotificationsManager manager = new NotificationsManager(sessionId, true);
            return manager.GetPluginStatuses();
        }
    }
}
