/*
 * One revision within a subheader; BaseStrategy.AddRevision sets Level to the first id level, Id
 * to the full revision id and Title to "Rev. " plus that id, and States lists its lifecycle states
 * in order.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts
{
    public class LifeCycleRevision
    {
        public LifeCycleRevision()
        {
            States = new List<LifeCycleRevisionState>();
        }

        public string Id { get; set; }

        public string Level { get; set; }

        public string Title { get; set; }

        public List<LifeCycleRevisionState> States { get; set; }
    }
}
