/*
 * Renders the view whose name arrives as templateName.
 */
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.Shell.Controllers
{
    public class TemplatesController : Controller
    {
        public ActionResult Index(string templateName)
        {
            return View(templateName);
        }
    }
}
