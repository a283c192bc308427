/*
 * Serves the default Index view with no model.
 */
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.Shell.Controllers
{
    public class DemoController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
