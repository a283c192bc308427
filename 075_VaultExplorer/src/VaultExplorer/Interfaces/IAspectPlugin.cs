using System.Collections.Generic;

namespace VaultExplorer.Interfaces
{
    /// <summary>
    /// An aspect plug-in of the explorer (a class of an assembly in Bin/VaultExplorerPlugins): its name in the plug-in
    /// pane and the content types of the revisions it applies to.
    /// </summary>
    public interface IAspectPlugin
    {
        string PluginVisibleName { get; }
        List<string> ContentTypes { get; }
    }

    /// <summary>
    /// Holds a plug-in instance whose type need not implement this assembly's IAspectPlugin.
    /// </summary>
    public interface IAspectPluginWrapper
    {
        object Instance { get; set; }
    }
}
