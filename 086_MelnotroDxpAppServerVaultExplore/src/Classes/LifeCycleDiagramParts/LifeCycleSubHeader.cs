/*
 * Second-level grouping under a header that owns revisions; like the header, its Row2 and
 * Row2Color are computed on read, here from the last state of the last revision.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts
{
    public class LifeCycleSubHeader
    {        
        public LifeCycleSubHeader()
        {
            Revisions = new List<LifeCycleRevision>();
        }

        public string Id { get; set; }

        public string Level { get; set; }

        public string Row1 { get; set; }

        public string Row2 
        {
            get
            {
                string lastModifiedAt = "not specified";
                // Last() throws on an empty list, so both the revision list and the last
                // revision's states are checked.
                if (Revisions.Count > 0 && Revisions.Last().States.Count > 0)
                {
                    // Row2 is the label (Row1) of the newest state, not its time.
                    lastModifiedAt = Revisions.Last().States.Last().Row1;
                }
                return lastModifiedAt;
            }
        }

        public string Row2Color
        {
            get
            {
                string row2Color = string.Empty;
                if (Revisions.Count > 0 && Revisions.Last().States.Count > 0)
                {
                    row2Color = Revisions.Last().States.Last().TextColor;
                }
                return row2Color;
            }
        }

        /// <summary>
        /// Set on the placeholder subheader that the one- and two-level strategies create, which
        /// has no Id, Level or Row1.
        /// </summary>
        public bool IsBlank { get; set; }

        public List<LifeCycleRevision> Revisions { get; set; }
    }
}
