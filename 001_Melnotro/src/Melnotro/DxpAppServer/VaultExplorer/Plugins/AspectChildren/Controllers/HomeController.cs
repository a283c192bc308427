/*
 * Renders the Index view with the revision GUID as its model; the cast to object picks the model
 * overload rather than the master-name one.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index(string revisionGuid)
        {
            return View("Index", (object)revisionGuid);
        }
    }
}
