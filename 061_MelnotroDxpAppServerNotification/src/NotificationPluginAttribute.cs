/*
 * Assembly-level marker naming a plugin and its entry type as strings; at most one per assembly,
 * and Serializable so it can be marshaled between application domains.
 */
using System;
namespace Melnotro.DxpAppServer.NotificationPlugins
{
    [Serializable, AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]
    public sealed class NotificationPluginAttribute : Attribute
    {
        public string PlugInName { get; private set; }
        public string EntryType { get; private set; }
        public NotificationPluginAttribute(string pluginName, string entryType)
        {
            PlugInName = pluginName;
            EntryType = entryType;
        }
    }
}
