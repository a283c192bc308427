/*
 * Describes the plugin to the host through IAspectPlugin: the visible label "Children" and the
 * content type GUIDs for which it is offered.
 */
using System.Collections.Generic;
using VaultExplorer.Interfaces;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.Classes
{
    public class Plugin : IAspectPlugin
    {
        public string PluginVisibleName { get { return "Children"; } }

        public List<string> ContentTypes
        {
            get
            {
                // A new list is built on every read, so a caller changing the returned list does
                // not change what later reads return.
                List<string> lst = new List<string>
                    {
                        "0D12F8DC-E60C-11DF-B822-12313F0024A2",
                        "0C520D2A-E60C-11DF-B822-12313F0024A2",
                        "CB6F2064-E317-11DF-B822-12313F0024A2",
                        "CB55DA5A-E317-11DF-B822-12313F0024A2",
                        "864DA83E-1A67-4025-B131-2693EB12AAC6"
                    };
                return lst;
            }
        }
    }
}
