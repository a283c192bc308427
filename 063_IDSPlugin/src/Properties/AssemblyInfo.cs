// The plug-in attribute 002's IDSPluginsLoader reads from every Plugins/**/*Plugin.dll: plug-in name and entry type.
[assembly: IDSPluginInterface.IDSPlugin("VcsSyncPlugin", "IDSPlugin.IdsVcsSyncPlugin")]
