/*
 * Serves the notification stream page and the JSON calls behind it: listing and counting
 * notifications, following objects and marking notifications read. Most actions share one
 * notifications client built from the current user's session in the constructor. They catch any
 * exception, log it through NLogHelper and answer with success false and a message.
 * GetNotificationsCount and CheckSystemLease log and rethrow instead, and MarkNotificationsAsRead
 * builds its own client.
 */
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.DxpAppServer.Shell.Filters;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.NetConfiguration.Classes;
using System;
using System.Web.Mvc;
using Newtonsoft.Json;
using WebGrease.Css.Extensions;

using Melnotro.VaultCommon.WebAttributes;


namespace Melnotro.DxpAppServer.Shell.Controllers
{
    [CheckBrowser]
    [VaultAuthorize]
    public class StreamController : Controller
    {
        /// <summary>
        /// This field is null when the constructor finds no current user.
        /// </summary>
        private readonly NotificationsClient notificationsClient;


        public StreamController()
        {
            if (IDSUtils.CurrentUser() != null)
            {
                this.notificationsClient = new NotificationsClient(AppsServerConfigWrapper.Instance.NotificationsServiceUrl)
                {
                    SessionId = IDSUtils.CurrentUser().SessionID
                };
            }
        }

        public ActionResult Index()
        {
            // Index passes an empty string as the view model.
            return View("Index", string.Empty);
        }

        public ActionResult Unread()
        {
            // Unread passes a fixed id as the model, the same id that GetNotifications counts for
            // its system flag.
            return View("Index", (object)"1F2F0F53-6EEC-4AA7-A890-025447229915");
        }

        [HttpPost]
        public JsonResult GetNotifications(NotificationsSearchParams searchParams)
        {
            try
            {
                // searchParams is passed by ref, so whatever the service writes back into it is
                // what gets returned to the page.
                var notifications = this.notificationsClient.GetNotifications(ref searchParams);
                // Each notification's text has its URL host rewritten by
                // ShellUtils.SetUrlHostToRequestedHostName before serialization.
                notifications.ForEach((n) => n.Text = ShellUtils.SetUrlHostToRequestedHostName(n.Text));

                // Items and search params are serialized to JSON strings and then wrapped in the
                // Json result, so the page has to parse them a second time. The system flag is
                // true when the count for the fixed id is above zero.
                return Json(
                    new
                        {
                            success = true,
                            notificationItems = JsonConvert.SerializeObject(notifications),
                            notificationsSearchParams = JsonConvert.SerializeObject(searchParams),
                            system = this.notificationsClient.GetNotificationCount("1F2F0F53-6EEC-4AA7-A890-025447229915") > 0
                        });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);

                // Here the page gets a fixed message, while the other catching actions return
                // ex.Message.
                return Json(new { success = false, errorMessage = "Method 'GetNotifications' finished with error" });    
            }

        }

        [HttpPost]
        public ActionResult CheckFollowData(string objectId)
        {
            try
            {
                var result = this.notificationsClient.CheckFollowData(objectId);

                return Json(new { success = true, data = result });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);

                return Json(new { success = false, errorMessage = ex.Message });
            }
        }

        [HttpPost]
        public ActionResult SetFollowData(string objectKind, string objectsToAdd, string objectsToDelete)
        {
            try
            {
                this.notificationsClient.SetFollowData(objectKind, objectsToAdd, objectsToDelete);

                return Json(new { success = true });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);

                return Json(new { success = false, errorMessage = ex.Message });
            }
        }

        [HttpPost]
        public ActionResult ReverseFollowData(string objectKind, string objectGuid)
        {
            try
            {
                // This toggles following. An object that is already followed goes in the delete
                // list, and otherwise it goes in the add list. The state is then read again, so
                // the page gets what the service now holds rather than the assumed opposite.
                var result = this.notificationsClient.CheckFollowData(objectGuid);
                if (result)
                {
                    this.notificationsClient.SetFollowData(objectKind, string.Empty, objectGuid);
                }
                else
                {
                    this.notificationsClient.SetFollowData(objectKind, objectGuid, string.Empty);
                }

                result = this.notificationsClient.CheckFollowData(objectGuid);
                return Json(new { success = true, data = result });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);

                return Json(new { success = false, errorMessage = ex.Message });
            }
        }

        [HttpPost]
        public ActionResult GetNotificationsCount(string eventSourceId)
        {
            try
            {
                var result = this.notificationsClient.GetNotificationCount(eventSourceId);

                return Json(new { success = true, result = result, });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
                // Unlike most actions here, the error is rethrown after logging instead of being
                // returned as JSON.
                throw;
            }
        }

        public ActionResult CheckSystemLease()
        {
            try
            {
                // This uses the identity client of the current provider rather than the
                // notifications client.
                return Json(new { success = true, result = IDSUtils.CurrentProvider().IDSClient.CheckSystemLease(), });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
                throw;
            }
        }

        [HttpPost]
        public ActionResult MarkNotificationsAsRead(string notificationGuids)
        {
            try
            {
                // A fresh client is made for each call, and notificationGuids goes to the service
                // as the single string received.
                var notificationsProxy = new NotificationsClient(AppsServerConfigWrapper.Instance.NotificationsServiceUrl)
                {
                    SessionId = IDSUtils.CurrentUser().SessionID
                };

                notificationsProxy.MarkNotificationsAsRead(notificationGuids);

                return Json(new { success = true });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);

                return Json(new { success = false, errorMessage = ex.Message });
            }
        }

        [HttpPost]
        public ActionResult MarkAllNotificationsAsRead()
        {
            try
            {
                this.notificationsClient.MarkAllNotificationsAsRead();

                return Json(new { success = true });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);

                return Json(new { success = false, errorMessage = ex.Message });
            }
        }
    }
}
