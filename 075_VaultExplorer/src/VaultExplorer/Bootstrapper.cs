/*
 * Loads plug-in assemblies and wires them into MVC and the IoC container. Before application
 * start, PluginAreaBootstrapper.Init hooks assembly resolution and scans the plug-in folder. Each
 * DLL holding a class that implements IAspectPlugin is recorded in the static PluginAssemblies
 * list and PluginDictionary, and gets its own precompiled view engine. After start,
 * RazorGeneratorMvcStart puts the host's precompiled engine ahead of all others.
 * Bootstrapper.Initialise builds a Unity container with the core types, then calls each recorded
 * plug-in's RegisterTypes, so Init must have run before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Compilation;
using System.Web.Mvc;
using System.Web.WebPages;
using Unity;
using Unity.Injection;
using Melnotro.Sdk.DxpAppServer;
using VaultExplorer.Interfaces;
using RazorGenerator.Mvc;
using Unity.Mvc4;
using VaultExplorer.IoC;
using NLog;
using VaultExplorer.Models;
using Melnotro.NetConfiguration.Classes;

// The plug-ins are loaded (their areas, views and assemblies made known) before Application_Start, whose Bootstrapper
// registers their types; the precompiled views are found once the application runs.
[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(VaultExplorer.PluginAreaBootstrapper), "Init")]
[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(VaultExplorer.RazorGeneratorMvcStart), "Start")]

namespace VaultExplorer
{
    /// <summary>
    /// LoadPlugin loads an assembly by file path through Assembly.LoadFrom. Deriving from
    /// MarshalByRefObject lets an instance living in another AppDomain be called through a proxy.
    /// </summary>
    public class Loader : MarshalByRefObject
    {
        public Assembly LoadPlugin(string path)
        {
            return Assembly.LoadFrom(path);
        }
    }

    public class PluginAreaBootstrapper
    {
        /// <summary>
        /// Filled by LoadPlugins in file enumeration order, and read by PluginNames and
        /// Bootstrapper.RegisterTypes.
        /// </summary>
        public static readonly List<Assembly> PluginAssemblies = new List<Assembly>();
        /// <summary>
        /// Resolved against the parent of the application base directory, so a base of C:\site\
        /// gives C:\site\..\Bin\VaultExplorerPlugins.
        /// </summary>
        private static readonly DirectoryInfo PluginFolderInfo = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Bin", "VaultExplorerPlugins"));

        /// <summary>
        /// Keyed by assembly simple name, so a second plug-in with the same simple name makes
        /// Dictionary.Add throw.
        /// </summary>
        public static Dictionary<string, IAspectPlugin> PluginDictionary { get; set; }

        static PluginAreaBootstrapper()
        {
            PluginDictionary = new Dictionary<string, IAspectPlugin>();
        }

        public static List<string> PluginNames()
        {
            return PluginAssemblies.Select(pluginAssembly => pluginAssembly.GetName().Name).ToList();
        }

        /// <summary>
        /// The resolver is hooked before loading so that references from plug-ins to assemblies
        /// already in the domain can be satisfied while their types are inspected.
        /// </summary>
        public static void Init()
        {
            AppDomain.CurrentDomain.AssemblyResolve += AssemblyResolve;
            LoadPlugins(PluginFolderInfo);
        }

        private static void LoadPlugins(DirectoryInfo sourceFolder)
        {
            // A missing folder simply means no plug-ins, with no error.
            if (!sourceFolder.Exists)
            {
                return;
            }

            foreach (var file in sourceFolder.GetFiles("*.dll", SearchOption.TopDirectoryOnly))
            {
                // GetAssemblyName reads the name from the file's manifest, and a DLL that is not a
                // .NET assembly throws here and ends the scan.
                Assembly pluginAssembly = Assembly.Load(AssemblyName.GetAssemblyName(file.FullName));
                var pluginInterface = GetPluginInterface(pluginAssembly);
                if (pluginInterface != null)
                {
                    PluginAssemblies.Add(pluginAssembly);
                    PluginDictionary.Add(pluginAssembly.GetName().Name, pluginInterface);

                    // With PreemptPhysicalFiles false, a physical view file that exists is used
                    // instead of the precompiled one. UsePhysicalViewsIfNewer also prefers
                    // physical views that are newer than the assembly.
                    var engine = new PrecompiledMvcEngine(pluginAssembly)
                    {
                        UsePhysicalViewsIfNewer = true,
                        PreemptPhysicalFiles = false
                    };

                    ViewEngines.Engines.Add(engine);
                    VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
                    // Adding the assembly to BuildManager lets views compiled at run time
                    // reference the plug-in's types.
                    BuildManager.AddReferencedAssembly(pluginAssembly);
                }
            }
        }

        /// <summary>
        /// Tries an exact full-name match first, then any loaded assembly with the same simple
        /// name, so version differences are ignored. Returns null when nothing matches.
        /// </summary>
        private static Assembly AssemblyResolve(object sender, ResolveEventArgs resolveArgs)
        {
            var appAssemblies = AppDomain.CurrentDomain.GetAssemblies();

            return appAssemblies.FirstOrDefault(assembly => assembly.FullName == resolveArgs.Name ||
                                                            assembly.GetName().Name == new AssemblyName(resolveArgs.Name).Name);
        }

        public static IAspectPlugin GetPluginInterface(Assembly assembly)
        {
            // The interface is matched by name only, and the wrapper class is excluded so it is
            // never taken as a plug-in. The first match in GetTypes order wins.
            var pluginClasses = assembly.GetTypes().Where(t => t.IsClass && t.GetInterface("IAspectPlugin") != null && t.Name != "AspectPluginWrapper");
            var pluginClass = pluginClasses.FirstOrDefault();
            if (pluginClass == null)
            {
                return null;
            }

            // CreateInstance uses the class's public parameterless constructor, and the wrapper
            // holds the resulting object.
            return new AspectPluginWrapper{
                Instance = assembly.CreateInstance(pluginClass.FullName)
            };
        }
    }

    public static class RazorGeneratorMvcStart
    {
        public static void Start()
        {
            // Physical views are only allowed to override precompiled ones for local requests.
            var engine = new PrecompiledMvcEngine(typeof(RazorGeneratorMvcStart).Assembly)
            {
                UsePhysicalViewsIfNewer = HttpContext.Current.Request.IsLocal
            };

            // Index 0 makes the host's own views win over plug-in engines and the default engines.
            ViewEngines.Engines.Insert(0, engine);
            
            // StartPage lookups are done by WebPages. 
            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }
    }

    /// <summary>
    /// Bootstrapped initialises an IoC container for the project, to 
    /// hook up a number of classes together.  Typically these are controllers 
    /// (which new up objects like repositories), and the repositories themselves
    /// </summary>
    public static class Bootstrapper
    {
        /// <summary>
        /// Must run after PluginAreaBootstrapper.Init, because plug-in registrations come from the
        /// list that Init fills.
        /// </summary>
        public static void Initialise()
        {
            IUnityContainer container = BuildUnityContainer();

            DependencyResolver.SetResolver(new UnityDependencyResolver(container));
        }

        private static IUnityContainer BuildUnityContainer()
        {
            var container = new UnityContainer();
            RegisterTypes(container);

            return container;
        }

        public static void RegisterTypes(IUnityContainer container)
        {
            NLog.Logger logger;
            logger = LogManager.GetCurrentClassLogger();
            logger.Info("VaultExplorer Unity: begin register types");

            // Construction of the Uri runs now, so a malformed configured service URL throws
            // UriFormatException during registration.
            container.RegisterType<VaultClient>(new HttpContextLifetimeManager<VaultClient>(), new InjectionConstructor(new Uri(AppsServerConfigWrapper.Instance.VaultServiceUrl)));

            // Without a lifetime manager, Unity creates a new repository on every resolve.
            container.RegisterType<IVaultRepository, VaultRepository>();
            container.RegisterType<ISearchRepository, SearchRepository>();

            foreach (var pluginAssembly in PluginAreaBootstrapper.PluginAssemblies)
            {
                // Convention: an assembly named Foo.Bar must contain Foo.Bar.Bootstrapper with a
                // public static RegisterTypes taking the container, invoked here with a null
                // target.
                var bootstrapperType = pluginAssembly.GetType(pluginAssembly.GetName().Name + ".Bootstrapper");
                if (bootstrapperType != null)
                {
                    MethodInfo methodInfo = bootstrapperType.GetMethod("RegisterTypes");
                    methodInfo.Invoke(null, new object[] { container });
                }
                else
                {
                    // Such a plug-in stays loaded and keeps its views, but registers no types.
                    logger.Warn(String.Format("Failed to load VaultExplorer plugin {0}", pluginAssembly.FullName));
                }
            }
         
            logger.Info("VaultExplorer Unity: end register types");
        }

        /// <summary>
        /// Returns the first loaded assembly whose simple name matches case-insensitively, or null.
        /// The catch only rethrows.
        /// </summary>
        public static Assembly GetLoadedAssembly(string name)
        {
            try
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.GetName().Name.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return assembly;
                    }
                }
                return null; // Not found
            }
            catch
            {
                throw;
            }
        }
    }
}
