/*
 * Serves the children of an item revision as partial views, either as the grid or as a bare count.
 * Both actions go through GetViewModel, which builds the view model once per revision GUID and
 * keeps it in the user's session, so later requests for that revision reuse it without querying
 * the vault again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Models;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.ViewModel;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Controllers
{
    [Authorize]
    public class AspectController : Controller
    {
        private IVaultRepository vaultRepository;

        public AspectController(IVaultRepository vaultRepository)
        {
            this.vaultRepository = vaultRepository;
        }

        public PartialViewResult Aspect(string revisionGuid, bool? fullPage, bool? fromComponent) 
        {
            var viewModel = GetViewModel(revisionGuid);

            // Scroll is shown when fullPage is missing or false; only fullPage=true hides it.
            // These flags are written onto the cached, shared model on each call.
            viewModel.ShowGridScroll = !fullPage.HasValue || !fullPage.Value; // Show scroll if not showing page

            viewModel.FromComponent = fromComponent.HasValue && fromComponent.Value;

            return PartialView("_AspectChildren", viewModel);
        }

        public PartialViewResult AspectSummary(string revisionGuid)
        {
            var viewModel = GetViewModel(revisionGuid);

            // ItemList stays null when the revision has no child links, which is counted as 0.
            int count = (viewModel.ItemList != null) ? viewModel.ItemList.Count() : 0;

            return PartialView("_AspectChildrenSummary", count);
        }

        private AspectViewModel GetViewModel(string revisionGuid) 
        {
            AspectViewModel viewModel;

            // session cache views per model/user
            var aspectViewModelSession = (Dictionary<string, AspectViewModel>)Session["AspectChildren"];
            if (aspectViewModelSession == null)
            {
                aspectViewModelSession = new Dictionary<string, AspectViewModel>();
                Session["AspectChildren"] = aspectViewModelSession;
            }

            // Entries are only ever added here, so a session keeps the first result for each
            // revision; a null revisionGuid makes ContainsKey throw.
            if (aspectViewModelSession.ContainsKey(revisionGuid))
            {
                viewModel = aspectViewModelSession[revisionGuid];
            }
            else
            {
                viewModel = AspectViewModel.Create(vaultRepository, revisionGuid);

                aspectViewModelSession.Add(revisionGuid, viewModel);
            }

            return viewModel;
        }
    }
}
