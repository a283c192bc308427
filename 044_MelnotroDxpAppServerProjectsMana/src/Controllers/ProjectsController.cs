/*
 * Serves the details page of one project. It builds the project's edit model from the projects and
 * VCS repositories, then asks the notifications service for the notifications about that project.
 * Those go to the view through ViewBag as a stream whose links point at the host of the current
 * request. If the model cannot be built, the page answers 404 with the exception message.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Melnotro.DxpAppServer.ProjectsManagement.Classes;
using Melnotro.DxpAppServer.ProjectsManagement.Models;
using Melnotro.DxpAppServer.ProjectsManagement.ViewModels;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.ProjectsManagement.Controllers
{
    /// <summary>
    /// The page of one project (Views/Projects/Details), where notifications link to: the project and its stream, the
    /// user's notifications of the project as the Shell's stream reads them (085).
    /// </summary>
    public class ProjectsController : Controller
    {
        private readonly IProjectsRepository projectRepository;
        private readonly IVcsRepository vcsRepository;

        public ProjectsController(IProjectsRepository projectRepository, IVcsRepository vcsRepository)
        {
            this.projectRepository = projectRepository;
            this.vcsRepository = vcsRepository;
        }

        [VaultAuthorizeAttribute]
        public ActionResult Details(string id)
        {
            ProjectEditModel project;
            // Every exception thrown while building the model becomes a 404 with its message as
            // plain content, whatever its cause.
            try
            {
                project = ProjectViewModel.Create(id, vcsRepository, projectRepository);
            }
            catch (Exception ex)
            {
                Response.StatusCode = 404;
                return Content(ex.Message);
            }

            // The client is created for each request and carries the current session id, so
            // notifications are fetched under the requesting user's session.
            var notificationsClient = new NotificationsClient(AppsServerConfigWrapper.Instance.NotificationsServiceUrl) { SessionId = Classes.Utils.SessionId };
            // The project id is used as the object GUID that notifications are filtered by.
            // searchParams goes by ref, so the call may change it.
            var searchParams = new NotificationsSearchParams { ObjectGuid = id };
            ViewBag.Stream = new StreamViewModel
            {
                StreamItems = notificationsClient.GetNotifications(ref searchParams)
                    .Select(n => new StreamItem { Guid = n.Guid, FullDate = n.CreatedAt, Data = ShellUtils.SetUrlHostToRequestedHostName(n.Text) })
                    .ToList()
            };

            return View(project);
        }
    }
}
