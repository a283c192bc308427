/*
 * Hands the host a factory that builds an IdsVcsSyncPlugin, passing the received string through as
 * the plugin's parameter string.
 */
using System;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using IDSPlugin.Classes;
using IDSPluginInterface;
using Newtonsoft.Json;

namespace IDSPlugin
{
    /// <summary>
    ///     Implementation of IPluginFactory interface.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PluginFactory : IPluginFactory
    {
        /// <summary>
        /// Each call builds a new plugin instance, and nothing is cached.
        /// </summary>
        public object InvokePluginFactory(string serviceUrl)
        {
            return new IdsVcsSyncPlugin(serviceUrl);
        }
    }

    public interface IPluginFactory
    {
        object InvokePluginFactory(string serviceUrl);
    }
}
