// Stand-in for RazorGenerator.Mvc.PrecompiledMvcEngine: a view engine over the precompiled view classes of one
// assembly (each marked [PageVirtualPath("~/Views/...cshtml")]), also a WebPages virtual path factory so layouts,
// partials and start pages named by path are found. A physical file newer than the assembly wins when
// UsePhysicalViewsIfNewer is set (unless PreemptPhysicalFiles).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : VirtualPathProviderViewEngine, IVirtualPathFactory
    {
        private static readonly string[] Extensions = { "cshtml" };
        private readonly Dictionary<string, Type> mappings;
        private readonly DateTime assemblyWriteTimeUtc;

        public PrecompiledMvcEngine(Assembly assembly) : this(assembly, null)
        {
        }

        public PrecompiledMvcEngine(Assembly assembly, string baseVirtualPath)
        {
            AreaViewLocationFormats = new[] { "~/Areas/{2}/Views/{1}/{0}.cshtml", "~/Areas/{2}/Views/Shared/{0}.cshtml" };
            AreaMasterLocationFormats = AreaViewLocationFormats;
            AreaPartialViewLocationFormats = AreaViewLocationFormats;
            ViewLocationFormats = new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
            MasterLocationFormats = ViewLocationFormats;
            PartialViewLocationFormats = ViewLocationFormats;
            FileExtensions = Extensions;

            mappings = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            foreach (var type in LoadableTypes(assembly).Where(t => typeof(WebPageRenderingBase).IsAssignableFrom(t) && !t.IsAbstract))
            {
                var attribute = type.GetCustomAttribute<PageVirtualPathAttribute>();
                if (attribute != null)
                    mappings[Combine(baseVirtualPath, attribute.VirtualPath)] = type;
            }

            try
            {
                assemblyWriteTimeUtc = string.IsNullOrEmpty(assembly.Location) ? DateTime.MaxValue : File.GetLastWriteTimeUtc(assembly.Location);
            }
            catch (Exception)
            {
                assemblyWriteTimeUtc = DateTime.MaxValue;
            }
        }

        /// <summary>A physical view newer than the assembly is used instead of the precompiled one.</summary>
        public bool UsePhysicalViewsIfNewer { get; set; }

        /// <summary>The precompiled view is used even where a newer physical file exists.</summary>
        public bool PreemptPhysicalFiles { get; set; }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return Exists(virtualPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new PrecompiledMvcView(partialPath, mappings[partialPath], null, false);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return new PrecompiledMvcView(viewPath, mappings[viewPath], masterPath, true);
        }

        public bool Exists(string virtualPath)
        {
            if (!mappings.ContainsKey(virtualPath))
                return false;
            // Without PreemptPhysicalFiles, a physical file wins here only when
            // UsePhysicalViewsIfNewer is set and the file is newer than the assembly. In
            // RazorGenerator's engine, any existing physical file wins unless PreemptPhysicalFiles
            // is set.
            return PreemptPhysicalFiles || !(UsePhysicalViewsIfNewer && IsPhysicalFileNewer(virtualPath));
        }

        public object CreateInstance(string virtualPath)
        {
            Type type;
            if (Exists(virtualPath) && mappings.TryGetValue(virtualPath, out type))
                return Activator.CreateInstance(type);
            // Where the physical file is chosen, this stub returns null and leaves the path to
            // other factories. RazorGenerator's engine instead builds the physical file itself
            // through the BuildManager.
            return null;
        }

        private bool IsPhysicalFileNewer(string virtualPath)
        {
            try
            {
                var path = HostingEnvironment.MapPath(virtualPath);
                return path != null && File.Exists(path) && File.GetLastWriteTimeUtc(path) > assemblyWriteTimeUtc;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string Combine(string baseVirtualPath, string virtualPath)
        {
            if (string.IsNullOrEmpty(baseVirtualPath))
                return virtualPath;
            return baseVirtualPath.TrimEnd('/') + "/" + virtualPath.TrimStart('~', '/');
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }

    /// <summary>Renders one precompiled view: the page with its layout (the master given, or its own) and start pages.</summary>
    public class PrecompiledMvcView : IView
    {
        private static readonly PropertyInfo OverriddenLayoutPath =
            typeof(WebViewPage).GetProperty("OverridenLayoutPath", BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly string virtualPath;
        private readonly Type type;
        private readonly string masterPath;
        private readonly bool runViewStartPages;

        public PrecompiledMvcView(string virtualPath, Type type, string masterPath, bool runViewStartPages)
        {
            this.virtualPath = virtualPath;
            this.type = type;
            this.masterPath = masterPath;
            this.runViewStartPages = runViewStartPages;
        }

        public void Render(ViewContext viewContext, TextWriter writer)
        {
            // The page is made with Activator.CreateInstance, so no IViewPageActivator or
            // dependency resolver takes part. RazorGenerator's view creates its page through a
            // view page activator.
            var page = Activator.CreateInstance(type) as WebViewPage;
            if (page == null)
                throw new InvalidOperationException("The view " + virtualPath + " is no WebViewPage.");

            page.VirtualPath = virtualPath;
            page.ViewContext = viewContext;
            page.ViewData = viewContext.ViewData;
            page.InitHelpers();
            if (!string.IsNullOrEmpty(masterPath) && OverriddenLayoutPath != null)
                OverriddenLayoutPath.SetValue(page, masterPath);

            WebPageRenderingBase startPage = runViewStartPages
                ? StartPage.GetStartPage(page, "_ViewStart", new[] { "cshtml" })
                : null;
            page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, startPage);
        }
    }
}
