/*
 * Serializable implementation of the plugin settings, so instances can be marshaled by value
 * between application domains.
 */
using System;
namespace Melnotro.DxpAppServer.NotificationPlugins
{
    [Serializable]
    public class PluginParameters : IPluginParameters
    {
        public string Space { get; set; }
        public string Domain { get; set; }
    }
}
