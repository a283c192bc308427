// The plug-in attribute 085's NotificationPluginsLoader reads from every Plugins/**/*Plugin.dll: plug-in name (the
// assembly's name) and entry type.
[assembly: Melnotro.DxpAppServer.NotificationPlugins.NotificationPlugin("ProjectsPlugin", "Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.ProjectsPlugin")]
