/*
 * Serves the lifecycle partial views for a revision to authenticated users, caching each built
 * view model in the user's session under its revision GUID so later requests do not query the
 * repository again.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Models;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.ViewModel;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Controllers
{
    [Authorize]
    public class AspectController : Controller
    {
        private IVaultRepository vaultRepository;
                
        public AspectController(IVaultRepository vaultRepository)
        {     
            this.vaultRepository = vaultRepository;
        }

        public PartialViewResult Aspect(string revisionGuid)
        {
            LifeCycleViewModel viewModel = GetViewModel(revisionGuid);
            
            return PartialView("_AspectLifeCycle", viewModel);
        }

        public PartialViewResult AspectSummary(string revisionGuid)
        {
            // The summary view gets only a fixed caption string as its model, and revisionGuid is
            // not used.
            return PartialView("_AspectLifeCycleSummary", "Show Lifecycle");
        }

        private LifeCycleViewModel GetViewModel(string revisionGuid)
        {
            // The cast yields null when the key was never set; a value of another type under this
            // key would throw InvalidCastException.
            var dict = (Dictionary<string, LifeCycleViewModel>)Session["AspectLifecycle"];
            if (dict == null)
            {
                dict = new Dictionary<string, LifeCycleViewModel>();
                Session["AspectLifecycle"] = dict;
            }
            
            // A null revisionGuid makes ContainsKey throw; once cached, a model is returned
            // unchanged for the rest of the session, so later vault changes are not shown.
            if (dict.ContainsKey(revisionGuid))
            {
                return dict[revisionGuid];
            }
            else
            {
                var viewModel = LifeCycleViewModel.Create(vaultRepository, revisionGuid);

                dict.Add(revisionGuid, viewModel);

                return viewModel;
            }
        }
    }   
}
