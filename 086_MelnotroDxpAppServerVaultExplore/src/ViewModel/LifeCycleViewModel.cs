using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Models;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.ViewModel
{
    /// <summary>
    /// The lifecycle diagram of the item of a revision: every revision of the item under the headers of its revision
    /// levels, with its states. No diagram when the revision or its item is not found.
    /// </summary>
    public class LifeCycleViewModel
    {
        public string RevisionGuid { get; set; }

        public string ItemHrid { get; set; }

        public LifeCycleDiagram Diagram { get; set; }

        public static LifeCycleViewModel Create(IVaultRepository vaultRepository, string revisionGuid)
        {
            var viewModel = new LifeCycleViewModel { RevisionGuid = revisionGuid };
            var revision = vaultRepository.GetItemRevisionByGuid(revisionGuid);
            if (revision == null)
            {
                return viewModel;
            }
            var item = vaultRepository.GetItemByGuid(revision.ItemGUID);
            var strategy = StrategyCreator.Create(item);
            if (strategy == null)
            {
                return viewModel;
            }
            strategy.Init(vaultRepository, item.RevisionNamingSchemeGUID);
            foreach (var itemRevision in item.Revisions)
            {
                strategy.ParseItemRevision(itemRevision);
            }
            viewModel.ItemHrid = item.HRID;
            viewModel.Diagram = strategy.Diagram;
            return viewModel;
        }
    }
}
