/*
 * Describes the plugin to the host: its visible name and its content types, which are the values
 * of all public fields of ContentTypeGuid read by reflection; each must be a literal constant
 * string or the getter throws.
 */
using Melnotro.Sdk.DxpAppServer;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using VaultExplorer.Interfaces;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle
{
    public class Plugin : IAspectPlugin 
    {
        public string PluginVisibleName 
        {
            get
            {
                return "Lifecycle";
            }
        }

        public List<string> ContentTypes
        {
            get
            {
                return typeof(ContentTypeGuid).GetFields().Select(c => c.GetRawConstantValue()).Select(o => (string)o).ToList();
            }
        }
    }
}
