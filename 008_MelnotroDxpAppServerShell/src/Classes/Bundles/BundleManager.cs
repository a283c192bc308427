/*
 * Maps virtual paths to manifest resources embedded in loaded assemblies. A fixed list, filled
 * once by the static constructor, pairs each path prefix with an assembly name and a resource-name
 * prefix, and a path is served by the first entry whose prefix it starts with. The resource name
 * is built by replacing that prefix with the namespace prefix, and the assembly is looked up among
 * those already loaded, with the result cached per name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Melnotro.DxpAppServer.Shell.Classes.Bundles
{
    /// <summary>
    /// One embedded source: Path is the virtual prefix, DllName the simple assembly name, and
    /// NameSpace the text that replaces Path to form resource names.
    /// </summary>
    public class BundleInfo
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public string DllName { get; set; }

        public string NameSpace { get; set; }

        public EmbeddedLocation Type { get; set; }
    }

    public static class BundleManager
    {
        private static readonly List<BundleInfo> Bundles;
        /// <summary>
        /// Shared across requests, so TryFindAssembly reads and writes it under a lock; a name that
        /// was not found is stored as null and keeps returning false on later calls.
        /// </summary>
        private static Dictionary<string, Assembly> assemblyCache = new Dictionary<string, Assembly>();

        static BundleManager()
        {
            Bundles = new List<BundleInfo>();
            FillBundles();
        }

        private static bool TryFindAssembly(string assemblyName, out Assembly t)
        {
            lock (assemblyCache)
            {
                if (!assemblyCache.TryGetValue(assemblyName, out t))
                {
                    Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();

                    // SingleOrDefault throws if two loaded assemblies share the simple name.
                    t = assemblies.SingleOrDefault(a => a.GetName().Name == assemblyName);
                    assemblyCache[assemblyName] = t;
                }
                return t != null;
            }
        }
       

        public static Stream GetResourceStream(string virtualPath)
        {
            // A case-sensitive prefix test in list order, so "~/shell/x.js" matches no entry and
            // yields null.
            BundleInfo bundleInfo = Bundles.FirstOrDefault(m => virtualPath.StartsWith(m.Path));
            if (bundleInfo == null)
            {
                return null;
            }
            return GetResourceStreamByVirtualPath(virtualPath, bundleInfo.DllName, bundleInfo.Path, bundleInfo.NameSpace);
        }

        /// <summary>
        /// Finds the source by location instead of by path: for Shell and "Content.Style.css" it
        /// asks for "~/Shell/Content.Style.css", which becomes
        /// "Melnotro.DxpAppServer.Shell.Content.Style.css".
        /// </summary>
        public static Stream GetResourceStream(EmbeddedLocation embeddedLocation, string path)
        {
            BundleInfo bundleInfo = Bundles.FirstOrDefault(m => m.Type == embeddedLocation);
            if (bundleInfo == null)
            {
                return null;
            }
            return GetResourceStreamByVirtualPath(bundleInfo.Path + path, bundleInfo.DllName, bundleInfo.Path, bundleInfo.NameSpace);
        }

        private static Stream GetResourceStreamByVirtualPath(string virtualPath, string dllName, string replacePart, string nameSpace)
        {
            Assembly shellAssembly;
            if (TryFindAssembly(dllName, out shellAssembly))
            {
                // Replace changes every occurrence of the prefix, not only the leading one, and
                // slashes after it stay, so "~/UserManagement/Scripts/a.js" becomes
                // "UserManagement.Scripts/a.js"; embedded paths are written with dots to match
                // resource names.
                string virtualPathConverted = virtualPath.Replace(replacePart, nameSpace);
                // GetManifestResourceStream returns null when no resource has exactly this name.
                var result = shellAssembly.GetManifestResourceStream(virtualPathConverted);
                return result;
            }
            return null;
        }

        public static string GetDllNameByVirtualPath(string virtualPath)
        {
            BundleInfo bundleInfo = Bundles.FirstOrDefault(m => virtualPath.StartsWith(m.Path));
            if (bundleInfo == null)
            {
                return null;
            }
            return bundleInfo.DllName;
        }

        /// <summary>
        /// The path provider uses this to decide whether to handle a path itself or pass it on.
        /// </summary>
        public static bool IsEmbeddedPath(string virtualPath)
        {
            return Bundles.Any(m => virtualPath.StartsWith(m.Path));
        }

        /// <summary>
        /// VaultExplorer is reached through "~/EmbeddedContent/" rather than a prefix carrying its
        /// own name.
        /// </summary>
        private static void FillBundles()
        {
            Bundles.Add(new BundleInfo
                            {
                                Name = "Shell",
                                DllName = "Shell",
                                Path = "~/Shell/",
                                NameSpace = "Melnotro.DxpAppServer.Shell.",
                                Type = EmbeddedLocation.Shell
                            });
            Bundles.Add(new BundleInfo
                            {
                                Name = "UserManagement",
                                DllName = "UserManagement",
                                Path = "~/UserManagement/",
                                NameSpace = "UserManagement.",
                                Type = EmbeddedLocation.UserManagement
                            });
            Bundles.Add(new BundleInfo
                            {
                                Name = "VaultExplorer",
                                DllName = "VaultExplorer",
                                Path = "~/EmbeddedContent/",
                                NameSpace = "VaultExplorer.",
                                Type = EmbeddedLocation.VaultExplorer
                            });
        }
    }
}
