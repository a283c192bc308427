/*
 * Top-level column of the lifecycle diagram that groups subheaders; its second row and colour are
 * not stored but read from the last subheader, which reads the last state of its last revision.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.Classes.LifeCycleDiagramParts
{
    public class LifeCycleHeader
    {        
        public LifeCycleHeader()
        {
            SubHeaders = new List<LifeCycleSubHeader>();
        }

        public string Id { get; set; }

        public string Level { get; set; }

        public string Row1 { get; set; }
        
        /// <summary>
        /// Returns the last subheader's Row2, which is the label of the newest state, or "not
        /// specified" when there are no subheaders; SubHeaders must not be null.
        /// </summary>
        public string Row2 
        { 
            get
            {
                string lastModifiedAt = "not specified";
                if (SubHeaders.Count > 0)
                {
                    lastModifiedAt = SubHeaders.Last().Row2;
                }
                return lastModifiedAt;
            }            
        }

        /// <summary>
        /// With no subheaders the colour is the text "not specified", whereas an empty subheader
        /// gives an empty string for its colour.
        /// </summary>
        public string Row2Color
        {
            get
            {
                string row2Color = "not specified";
                if (SubHeaders.Count > 0)
                {
                    row2Color = SubHeaders.Last().Row2Color;
                }
                return row2Color;
            }
        }

        public List<LifeCycleSubHeader> SubHeaders { get; set; }


    }
}
