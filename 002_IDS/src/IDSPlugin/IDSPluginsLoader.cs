/*
 * Finds plug-in assemblies under the application's Plugins folder and runs each plug-in in its own
 * AppDomain. Discovery happens in a temporary domain: a LoadAssemblyAttributesProxy created there
 * reads the plug-in attributes of each *Plugin.dll, and that domain is unloaded afterwards. For
 * each file whose first attribute names a plug-in not on the skip list, a dedicated domain is
 * created and the entry type is instantiated in it with the parameter string. PlugIns exposes the
 * remote plug-in proxies, and UnloadAllPlugins unloads every domain and empties the map.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Web;
using Melnotro.NetConfiguration.Classes;
using IDSPluginInterface;

namespace IDS.IDSPlugin
{
    public class IDSPluginsLoader
    {
        /// <summary>
        /// Maps each plug-in's attribute to its domain and instance; Dictionary.Add throws if an
        /// equal key is already present.
        /// </summary>
        private readonly Dictionary<IDSPluginAttribute, PluginWrapper> pluginWrappers = new Dictionary<IDSPluginAttribute, PluginWrapper>();
        public List<IIDSPlugin> PlugIns
        {
            get
            {
                // Builds a new list on each access, in the order the dictionary enumerates its
                // entries.
                return pluginWrappers.Select(m => m.Value.IdsPlugin).ToList();
            }
        }

        public void LoadAllPlugIns(string pluginParameters, List<string> namesToSkip)
        {
            GetAssemblyNames(pluginParameters, namesToSkip);
        }

        public void UnloadAllPlugins()
        {
            // The keys are copied first because UnLoadAppDomain removes entries, and removing
            // entries while enumerating Keys directly would throw.
            pluginWrappers.Keys.ToList().ForEach(UnLoadAppDomain);
        }

        private void GetAssemblyNames(string pluginParameters, List<string> namesToSkip)
        {
            // A null skip list is treated as empty, so every plug-in found is loaded.
            if (namesToSkip == null) namesToSkip = new List<string>();
            var pluginFolder = Path.Combine(HttpRuntime.AppDomainAppPath, "Plugins");
            // Searches subfolders as well, and matches only names ending in Plugin.dll; a missing
            // Plugins folder makes GetFiles throw.
            var files = Directory.GetFiles(pluginFolder, "*Plugin.dll", SearchOption.AllDirectories);
            var appDomainSetup = new AppDomainSetup
            {
                ApplicationName = "TempDomain"
            };

            // CodeBase is a file URI, and LocalPath turns it into a path. The temporary domain is
            // based in that assembly's directory so it can resolve IDSPluginInterface when the
            // proxy is created below.
            var cb = typeof(LoadAssemblyAttributesProxy).Assembly.CodeBase;
            cb = new Uri(cb).LocalPath;
            appDomainSetup.ApplicationBase = Path.GetDirectoryName(cb);
            var appDomain = AppDomain.CreateDomain("TempDomain", AppDomain.CurrentDomain.Evidence, appDomainSetup);
            foreach (var file in files)
            {
                var loadAssemblyAttributesProxy = appDomain.CreateInstanceAndUnwrap("IDSPluginInterface", typeof(LoadAssemblyAttributesProxy).FullName) as LoadAssemblyAttributesProxy;
                if (loadAssemblyAttributesProxy != null)
                {
                    var idsPluginAttributes = loadAssemblyAttributesProxy.LoadAssemblyAttributes(file);
                    // Only the first attribute of an assembly is used, and its name is checked
                    // against the skip list ignoring case.
                    if (idsPluginAttributes != null && idsPluginAttributes.Length > 0 && !namesToSkip.Contains(idsPluginAttributes[0].PlugInName, StringComparer.InvariantCultureIgnoreCase))
                    {
                        var pluginDomain = CreateAppDomain(idsPluginAttributes[0]);
                        var plugin = InstantiatePlugIn(pluginDomain, idsPluginAttributes[0], pluginParameters);
                        // A plug-in is recorded only when both its domain and its instance were
                        // created.
                        if (pluginDomain != null && plugin != null)
                            pluginWrappers.Add(idsPluginAttributes[0], new PluginWrapper(pluginDomain, plugin));
                    }
                }
            }

            AppDomain.Unload(appDomain);
        }

        private AppDomain CreateAppDomain(IDSPluginAttribute plugInInfo)
        {

            var newDomainSetup = new AppDomainSetup
            {
                ApplicationName = plugInInfo.PlugInName,
                ConfigurationFile = plugInInfo.PlugInName + ".dll.config"
            };

            var cb = typeof(LoadAssemblyAttributesProxy).Assembly.CodeBase;
            cb = new Uri(cb).LocalPath;
            if (!String.IsNullOrEmpty(cb))
            {
                var dir = Path.GetDirectoryName(cb);
                if (!String.IsNullOrEmpty(dir))
                {
                    // Each plug-in's base directory is <interface assembly dir>/../Plugins/<name>,
                    // for example bin/../Plugins/FooPlugin, and its config file
                    // FooPlugin.dll.config is read from there.
                    newDomainSetup.ApplicationBase = Path.Combine(dir, "..", PluginRegistry.PluginsFolder, plugInInfo.PlugInName);
                    var appDomain = AppDomain.CreateDomain(newDomainSetup.ApplicationName, AppDomain.CurrentDomain.Evidence, newDomainSetup);
                    return appDomain;
                }
            }

            return null;
        }

        private IIDSPlugin InstantiatePlugIn(AppDomain appDomain, IDSPluginAttribute plugInInfo, string pluginParameters)
        {
            try
            {
                // Creates EntryType from the assembly named PlugInName and passes the parameter
                // string to its constructor. The object returned is a proxy into the plug-in's
                // domain.
                var plugIn = appDomain.CreateInstanceAndUnwrap(
                  plugInInfo.PlugInName, plugInInfo.EntryType, false,
                  System.Reflection.BindingFlags.Default, null,
                  new object[] { pluginParameters }, null, null) as IIDSPlugin;
                NLogHelper.Info("InstantiatePlugIn '{0}': success", plugInInfo.PlugInName);
                return plugIn;
            }
            catch (Exception e)
            {
                NLogHelper.Error("InstantiatePlugIn '{0}' error: {1}", plugInInfo.PlugInName, e);
                return null;
            }
        }

        private void UnLoadAppDomain(IDSPluginAttribute plugInInfo)
        {
            try
            {
                if (pluginWrappers.ContainsKey(plugInInfo))
                {
                    // The domain is unloaded before the entry is removed, so if the unload throws,
                    // the error is logged and the entry stays in the map.
                    AppDomain.Unload(pluginWrappers[plugInInfo].Domain);
                    pluginWrappers.Remove(plugInInfo);
                    NLogHelper.Info("UnLoadAppDomain with plugin '{0}': success", plugInInfo.PlugInName);
                }
            }
            catch (Exception e)
            {
                NLogHelper.Error("UnLoadAppDomain with plugin '{0}' error: {1}", plugInInfo.PlugInName, e);
            }
        }
    }
}
