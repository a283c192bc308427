/*
 * Lays out one-level revision ids: the whole diagram has a single header and a single blank
 * subheader, so every revision is appended to the same list in parse order.
 */
using System.Linq;
using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts;

using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Models;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramStrategies
{
    public class OneLevelsStrategy : BaseStrategy
    {
        protected override LifeCycleHeader GetOrCreatetHeader()
        {                        
            // Only the first call creates the header; its Level and Id come from the first
            // revision's only level.
            if (Diagram.Headers.Count == 0)
            {
                var header = new LifeCycleHeader();
                var level = ItemRevision.RevisionIdLevels.Last();
                header.Level = level;
                header.Id = level;

                Diagram.Headers.Add(header);
            }
            // Overwritten on every call, so after parsing revisions 1, 2 and 3 in that order Row1
            // reads "Latest - Rev. 3".
            Diagram.Headers[0].Row1 = "Latest - Rev. " + ItemRevision.RevisionId;
            return Diagram.Headers[0];            
        }

        protected override LifeCycleSubHeader GetOrCreateSubHeader(LifeCycleHeader header)
        {
            // The blank subheader has no labels, but its Row2 still derives from the revisions
            // added to it.
            if (header.SubHeaders.Count == 0)
            {
                var subHeader = new LifeCycleSubHeader()
                { IsBlank = true,                  
                };
                header.SubHeaders.Add(subHeader);
            }
            return header.SubHeaders[0];
        }
    }
}
