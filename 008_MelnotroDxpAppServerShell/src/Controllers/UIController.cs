/*
 * Serves the home UI page, its layout partials and two JSON feeds: the user's recent projects and
 * their notifications. Each feed creates its service client from the current user's session and
 * returns the result as a JSON string inside the response. On any exception a feed logs it and
 * returns a fixed error message.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.DxpAppServer.Shell.Filters;
using Melnotro.DxpAppServer.Shell.ViewModels;
using Melnotro.DxpAppServer.Shell.ViewModels.Home;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.VaultCommon.WebAttributes;
using Newtonsoft.Json;
using WebGrease.Css.Extensions;

namespace Melnotro.DxpAppServer.Shell.Controllers
{
    [VaultAuthorize]
    [CheckBrowser]
    public class UIController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }


        [HttpPost]
        public JsonResult MyProjects()
        {
            try
            {
                var projectsClient = new ProjectsClient(AppsServerConfigWrapper.Instance.ProjectsServiceUrl)
                {
                    SessionID = IDSUtils.CurrentUser().SessionID
                };
                // Every project is fetched and then filtered in memory, keeping only those the
                // logged-in user created, newest first, at most 10. For example, 25 own projects
                // yield the 10 most recent.
                var myProjects = projectsClient.GetProjects().Where(m => m.CreatedByGUID == SessionManager.IdsLoginResult.User.UserId).OrderByDescending(m=>m.CreatedAt).Take(10);

                var model = MyProjectsViewModel.Create(myProjects);
                return Json(new { success = true, myProjects = JsonConvert.SerializeObject(model) });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
                return Json(new { success = false, errorMessage = "Error 500" });
            }
        }


        [HttpPost]
        public JsonResult Activity()
        {
            try
            {
                var notificationsClient = new NotificationsClient(AppsServerConfigWrapper.Instance.NotificationsServiceUrl) { SessionId = IDSUtils.CurrentUser().SessionID };
                // These are default search params, passed by ref as GetNotifications requires.
                var notifications = new NotificationsSearchParams();

                var notificationItems = notificationsClient.GetNotifications(ref notifications);
                notificationItems.ForEach((n) => n.Text = ShellUtils.SetUrlHostToRequestedHostName(n.Text));
                return Json(new { success = true, myNotifications = JsonConvert.SerializeObject(notificationItems) });
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
                return Json(new { success = false, errorMessage = "Error 500" });
            }
        }

        /// <summary>
        /// AllowAnonymous lets the head partial through without authorization, unlike the rest of
        /// this VaultAuthorize controller.
        /// </summary>
        [AllowAnonymous]
        public ActionResult Head()
        {
            return PartialView("_Head");
        }

        public ActionResult Header(string wiki)
        {
            // The wiki value becomes the partial's model.
            return PartialView("_Header", wiki);
        }

        public ActionResult Footer()
        {
            return PartialView("_Footer");
        }
    }
}
