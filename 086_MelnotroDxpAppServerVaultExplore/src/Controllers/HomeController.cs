/*
 * Renders the Index view with the item GUID as its model; casting to object selects the model
 * overload rather than the one that takes a master page name.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index(string itemGuid)
        {
            return View("Index", (object)itemGuid);
        }
    }
}
