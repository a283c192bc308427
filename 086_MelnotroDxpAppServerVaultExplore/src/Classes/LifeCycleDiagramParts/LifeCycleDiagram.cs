/*
 * Root of the lifecycle diagram model, holding the headers the strategies fill; the list starts
 * empty so callers can add to it without null checks.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts
{
    public class LifeCycleDiagram
    {
        public List<LifeCycleHeader> Headers { get; set; }        

        public LifeCycleDiagram()
        {
            Headers = new List<LifeCycleHeader>();            
        }
    }
}
