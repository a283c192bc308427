using System.Web.Mvc;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.ProjectsManagement.Controllers
{
    /// <summary>
    /// The page of the projects (Views/Home/Index): the list, edit and share run on the Web API controllers.
    /// </summary>
    public class HomeController : Controller
    {
        [VaultAuthorizeAttribute]
        public ActionResult Index()
        {
            return View();
        }
    }
}
