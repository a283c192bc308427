using System.Web.Mvc;
using Melnotro.Sdk.DxpAppServer.Web;

namespace VaultExplorer.Controllers
{
    /// <summary>
    /// The plug-in pane's aspect calls (_PluginCP: Aspect/Aspect and Aspect/AspectSummary with pluginName and
    /// revisionGuid), handed on to the controller of the plug-in's area (its assembly name).
    /// </summary>
    [VaultAuthorize]
    public class AspectController : Controller
    {
        public ActionResult Aspect(string pluginName, string revisionGuid)
        {
            return PluginAction("Aspect", pluginName, revisionGuid);
        }

        public ActionResult AspectSummary(string pluginName, string revisionGuid)
        {
            return PluginAction("AspectSummary", pluginName, revisionGuid);
        }

        private ActionResult PluginAction(string action, string pluginName, string revisionGuid)
        {
            if (string.IsNullOrEmpty(pluginName) || !PluginAreaBootstrapper.PluginDictionary.ContainsKey(pluginName))
            {
                return HttpNotFound();
            }
            ViewBag.AspectAction = action;
            ViewBag.PluginName = pluginName;
            ViewBag.RevisionGuid = revisionGuid;
            return PartialView("_Aspect");
        }
    }
}
