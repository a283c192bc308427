/*
 * Lays out two-level revision ids: the last id level picks or creates a header, each header gets
 * one blank subheader, and BaseStrategy adds the revisions there under the first level. Headers
 * keep the order in which their level value is first parsed.
 */
using System.Linq;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts;

using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Models;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramStrategies
{
    public class TwoLevelsStrategy : BaseStrategy
    {        
        protected override LifeCycleHeader GetOrCreatetHeader()
        {
            var level = ItemRevision.RevisionIdLevels.Last();
            
            // Matching on Level puts revisions that share a last level under one header, in parse
            // order.
            var header = Diagram.Headers.Find(h => h.Level == level);
            if (header == null)
            {
                header = new LifeCycleHeader();
                header.Level = level;
                header.Id = level;

                // Count - 1 is 1 here, the naming level for the header's id level; if none
                // matches, Row1 stays null.
                var vaultRevisionNameLevel = GetVaultRevisionNameLevel(ItemRevision.RevisionIdLevels.Count - 1);
                if (vaultRevisionNameLevel != null)
                {
                    string separator = string.IsNullOrEmpty(vaultRevisionNameLevel.LevelSeparator) ? " " : vaultRevisionNameLevel.LevelSeparator;
                    header.Row1 = vaultRevisionNameLevel.HRID + separator + header.Id;
                }

                Diagram.Headers.Add(header);
            }
            return header;            
        }

        protected override LifeCycleSubHeader GetOrCreateSubHeader(LifeCycleHeader header)
        {
            // Each header has a single subheader flagged blank, and all of the header's revisions
            // go into it, so the header's Row2 reflects the last state of the last revision added.
            if (header.SubHeaders.Count == 0)
            {
                var subHeader = new LifeCycleSubHeader()
                {
                    IsBlank = true,                    
                };
                header.SubHeaders.Add(subHeader);

            }

            return header.SubHeaders[0];
        }

    }
}
