/*
 * Lays out three-level revision ids as header, subheader and revision: the last id level selects
 * the header, the middle level selects the subheader within it, and BaseStrategy files the
 * revision there under the first level. Headers and subheaders are created the first time their
 * level value appears and reused after that, so the diagram keeps first-appearance order.
 */
using System.Linq;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts;

using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Models;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramStrategies
{
    public class ThreeLevelsStrategy : BaseStrategy
    {               
        protected override LifeCycleHeader GetOrCreatetHeader()
        {
            // Headers are matched by level value, so revisions with the same last level share one
            // header.
            var level = ItemRevision.RevisionIdLevels.Last();            
            var header = Diagram.Headers.Find(h => h.Level == level);
            if (header == null)
            {
                header = new LifeCycleHeader();
                header.Level = level;
                header.Id = level;
                
                // The naming level for the header is found by the index of its id level, Count -
                // 1, which is 2 for three-level ids.
                var vaultRevisionNameLevel = GetVaultRevisionNameLevel(ItemRevision.RevisionIdLevels.Count - 1);
                if (vaultRevisionNameLevel != null)
                {
                    // An empty separator falls back to a space: HRID "X", no separator and Id "2"
                    // give "X 2", while separator "-" gives "X-2"; Row1 stays null when no naming
                    // level matches.
                    string separator = string.IsNullOrEmpty(vaultRevisionNameLevel.LevelSeparator) ? " " : vaultRevisionNameLevel.LevelSeparator;
                    header.Row1 = vaultRevisionNameLevel.HRID + separator + header.Id;
                }

                Diagram.Headers.Add(header);
            }            
            return header;            
        }

        protected override LifeCycleSubHeader GetOrCreateSubHeader(LifeCycleHeader header)
        {
            // Index 1 is fixed, so this expects three levels; subheaders are searched only under
            // the given header, so equal middle levels under different headers stay separate.
            var level = ItemRevision.RevisionIdLevels[1];            
            var subHeader = header.SubHeaders.Find(s => s.Level == level);
            if (subHeader == null)
            {
                subHeader = new LifeCycleSubHeader();
                subHeader.Level = level;

                var vaultRevisionNameLevel = GetVaultRevisionNameLevel(1);
                if (vaultRevisionNameLevel != null)
                {
                    string separator = string.IsNullOrEmpty(vaultRevisionNameLevel.LevelSeparator) ? " " : vaultRevisionNameLevel.LevelSeparator;
                    // The Id joins the header id and this level with the naming separator, but
                    // Row1 joins HRID and Id with a plain space, e.g. header "2", separator ".",
                    // level "B" give Id "2.B" and Row1 "X 2.B"; with no naming level both stay
                    // null.
                    subHeader.Id = header.Id + separator + subHeader.Level;                    
                    subHeader.Row1 = vaultRevisionNameLevel.HRID + " " + subHeader.Id;
                }
                header.SubHeaders.Add(subHeader);
            }            
            return subHeader;            
        }
    }
}
