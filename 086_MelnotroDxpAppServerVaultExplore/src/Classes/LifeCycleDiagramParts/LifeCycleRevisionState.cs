/*
 * One lifecycle state of a revision: Row1 is the state's label, Row2 the formatted time, and both
 * colours are converted from the vault state's colours.
 */
namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts
{
    public class LifeCycleRevisionState
    {
        public string Row1 { get; set; }

        public string Row2 { get; set; }

        public string Color { get; set; }

        public string TextColor { get; set; }
    }
}
