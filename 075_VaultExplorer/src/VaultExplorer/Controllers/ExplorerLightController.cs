/*
 * Serves two partial views for a lightweight explorer, both driven by a content type GUID: one
 * renders the shell with that GUID as its model, and the other builds revision tree data from the
 * vault repository.
 */
using System.Web;
using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell.Filters;
using VaultExplorer.Models;
using VaultExplorer.ViewModel;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using DevExpress.Web.Mvc;
using VaultExplorer.Classes;
using System.Web.SessionState;


namespace VaultExplorer.Controllers
{
    [CheckBrowser]
    [VaultAuthorize()] 
    public class ExplorerLightController : Controller
    {
        public ExplorerLightController(IVaultRepository folderRepository)
        {
            vaultRepository = folderRepository;
        }

        private IVaultRepository vaultRepository;
        public ActionResult ExplorerLight(string contentTypeGuid)
        {
            return PartialView("_ExplorerLight", contentTypeGuid);
        }

        public ActionResult ExplorerLightTreeList(string contentTypeGuid)
        {
            // The folder argument is the fixed string "-1" rather than a value from the caller.
            var vd = VaultExplorer.ViewModel.VaultItemsRevisionsViewModel.Create(vaultRepository, "-1", contentTypeGuid);

            return PartialView("_ExplorerLightTreeList", vd);
        }
    }
}
