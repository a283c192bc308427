using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using Melnotro.DxpAppServer.NotificationPlugins;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NotificationsService.Classes
{
    /// <summary>
    /// Loads every Plugins/**/*Plugin.dll that declares [assembly: NotificationPlugin(name, entryType)], each into an
    /// application domain of its own (its assembly named by the plug-in's name), starts and stops them and tells how
    /// each one fares.
    /// </summary>
    public class NotificationPluginsLoader
    {
        /// <summary>
        /// Searched recursively under the application folder; only files whose names end in
        /// "Plugin.dll" are looked at.
        /// </summary>
        private const string PluginsFolder = "Plugins";

        private readonly Dictionary<NotificationPluginAttribute, PluginWrapper> pluginWrappers = new Dictionary<NotificationPluginAttribute, PluginWrapper>();
        private readonly List<PluginStatus> statuses = new List<PluginStatus>();

        /// <summary>
        /// Hands out copies taken under the lock, so callers never hold the list that SetStatus
        /// changes.
        /// </summary>
        public List<PluginStatus> PluginStatuses
        {
            get
            {
                lock (statuses)
                {
                    return statuses.Select(m => new PluginStatus(m.Name, m.Status)).ToList();
                }
            }
        }

        public void LoadAllPlugIns(IPluginParameters pluginParameters)
        {
            // HttpRuntime.AppDomainAppPath is null when ASP.NET is not hosting the service, hence
            // the base directory.
            var appPath = HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory;
            var pluginFolder = Path.Combine(appPath, PluginsFolder);
            if (!Directory.Exists(pluginFolder))
            {
                NLogHelper.Warn("LoadAllPlugIns: no folder '{0}'", pluginFolder);
                return;
            }

            var files = Directory.GetFiles(pluginFolder, "*Plugin.dll", SearchOption.AllDirectories);
            var interfaceDir = Path.GetDirectoryName(new Uri(typeof(LoadAssemblyAttributesProxy).Assembly.CodeBase).LocalPath);
            // Attributes are read in a throw-away domain based on the proxy's folder. An assembly
            // cannot be unloaded from a domain, so the plug-ins loaded only for inspection go away
            // when this domain is unloaded.
            var tempDomain = AppDomain.CreateDomain("TempDomain", AppDomain.CurrentDomain.Evidence, new AppDomainSetup
            {
                ApplicationName = "TempDomain",
                ApplicationBase = interfaceDir
            });
            try
            {
                foreach (var file in files)
                {
                    var proxy = (LoadAssemblyAttributesProxy)tempDomain.CreateInstanceAndUnwrap(
                        typeof(LoadAssemblyAttributesProxy).Assembly.FullName, typeof(LoadAssemblyAttributesProxy).FullName);
                    var attributes = proxy.LoadAssemblyAttributes(file);
                    if (attributes == null || attributes.Length == 0)
                    {
                        continue;
                    }

                    var info = attributes[0];
                    var domain = CreateAppDomain(appPath, file, info);
                    var plugin = InstantiatePlugIn(domain, info, pluginParameters);
                    if (plugin == null)
                    {
                        // On failure InstantiatePlugIn has already set the status; dropping the
                        // domain unloads the plug-in.
                        AppDomain.Unload(domain);
                        continue;
                    }

                    // Dictionary.Add throws on an equal key; that ends the loop, and the finally
                    // still unloads the temporary domain.
                    pluginWrappers.Add(info, new PluginWrapper(domain, plugin));
                    SetStatus(info.PlugInName, "Loaded");
                }
            }
            finally
            {
                // Runs even when a file throws, so the temporary domain never outlives this call.
                AppDomain.Unload(tempDomain);
            }
        }

        public void InitAllPlugins()
        {
            foreach (var wrapper in pluginWrappers)
            {
                // Each plug-in is guarded on its own, so one failing Initialize does not stop the
                // rest; the message goes into its status.
                try
                {
                    wrapper.Value.Plugin.Initialize();
                    SetStatus(wrapper.Key.PlugInName, "Running");
                    NLogHelper.Info("InitPlugin '{0}': success", wrapper.Key.PlugInName);
                }
                catch (Exception e)
                {
                    SetStatus(wrapper.Key.PlugInName, "Error: " + e.Message);
                    NLogHelper.Error("InitPlugin '{0}' error: {1}", wrapper.Key.PlugInName, e);
                }
            }
        }

        public void UnloadAllPlugins()
        {
            // A copy of the keys, because the loop removes entries and a dictionary cannot change
            // while it is enumerated.
            foreach (var info in pluginWrappers.Keys.ToList())
            {
                var wrapper = pluginWrappers[info];
                try
                {
                    wrapper.Plugin.Shutdown();
                    AppDomain.Unload(wrapper.Domain);
                    NLogHelper.Info("UnLoadAppDomain with plugin '{0}': success", info.PlugInName);
                }
                catch (Exception e)
                {
                    NLogHelper.Error("UnLoadAppDomain with plugin '{0}' error: {1}", info.PlugInName, e);
                }
                // Removed and marked "Unloaded" even when Shutdown or the unload threw.
                pluginWrappers.Remove(info);
                SetStatus(info.PlugInName, "Unloaded");
            }
        }

        /// <summary>
        /// The plug-in's domain is based on the application's folder and probes bin/ (the host's assemblies, which the
        /// plug-ins share) and the plug-in's own folder; it reads the application's configuration (EF6 provider,
        /// mail settings).
        /// </summary>
        private static AppDomain CreateAppDomain(string appPath, string pluginFile, NotificationPluginAttribute info)
        {
            // The plug-in folder relative to the application folder. App "C:\Srv\" and file
            // "C:\Srv\Plugins\Mail\MailPlugin.dll" give "Plugins\Mail". The file must lie under
            // appPath.
            var pluginDir = Path.GetDirectoryName(Path.GetFullPath(pluginFile)).Substring(Path.GetFullPath(appPath).TrimEnd('/', '\\').Length).Trim('/', '\\');
            var setup = new AppDomainSetup
            {
                ApplicationName = info.PlugInName,
                ApplicationBase = appPath,
                PrivateBinPath = "bin;" + pluginDir,
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            return AppDomain.CreateDomain(info.PlugInName, AppDomain.CurrentDomain.Evidence, setup);
        }

        private INotificationPlugin InstantiatePlugIn(AppDomain domain, NotificationPluginAttribute info, IPluginParameters pluginParameters)
        {
            try
            {
                // PlugInName names the assembly. EntryType is built with pluginParameters as its
                // only constructor argument, which crosses the domain boundary. "as" gives null
                // when the type is not an INotificationPlugin.
                var plugin = domain.CreateInstanceAndUnwrap(info.PlugInName, info.EntryType, false,
                    System.Reflection.BindingFlags.Default, null, new object[] { pluginParameters }, null, null) as INotificationPlugin;
                NLogHelper.Info("InstantiatePlugIn '{0}': success", info.PlugInName);
                return plugin;
            }
            catch (Exception e)
            {
                SetStatus(info.PlugInName, "Error: " + e.Message);
                NLogHelper.Error("InstantiatePlugIn '{0}' error: {1}", info.PlugInName, e);
                return null;
            }
        }

        private void SetStatus(string name, string status)
        {
            lock (statuses)
            {
                // Keeps one status per name; a new one replaces the old one and moves to the end.
                statuses.RemoveAll(m => m.Name == name);
                statuses.Add(new PluginStatus(name, status));
            }
        }

        private class PluginWrapper
        {
            public PluginWrapper(AppDomain domain, INotificationPlugin plugin)
            {
                Domain = domain;
                Plugin = plugin;
            }

            public AppDomain Domain { get; private set; }
            public INotificationPlugin Plugin { get; private set; }
        }
    }
}
