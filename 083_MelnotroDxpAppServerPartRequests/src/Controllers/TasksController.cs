using System.Web.Mvc;
using Melnotro.DxpAppServer.PartRequestsManagement.ViewModels;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.PartRequestsManagement.Controllers
{
    /// <summary>The pages: the part requests list (its script calls api/{action}) and one request (Tasks/{guid}).</summary>
    [VaultAuthorize]
    public class TasksController : Controller
    {
        public ActionResult Index()
        {
            return View("Index");
        }

        public ActionResult Details(string id)
        {
            var tasksClient = new TasksClient(AppsServerConfigWrapper.Instance.TasksServiceUrl)
            {
                SessionId = IDSUtils.CurrentUser().SessionID
            };
            var task = tasksClient.GetTaskByGuid(id) as TaskExt;
            if (task == null)
            {
                return HttpNotFound("Task not found");
            }

            return View("Details", TaskDetailsViewModel.Create(task));
        }
    }
}
