/*
 * Registers the application's script and style bundles with ASP.NET Optimization. The virtual path
 * provider is replaced first, with one that serves paths under BundleManager's prefixes (such as
 * "~/Shell/") from resources embedded in assemblies and passes every other path to the hosting
 * provider. The "~/Shell/..." bundles therefore read embedded files, while the "~/js/...",
 * "~/css/..." and login bundles read physical files from the site. BundleConfigOld is a smaller
 * registration of only the embedded shell script and an older stylesheet.
 */
using System.Web.Hosting;
using System.Web.Optimization;
using Melnotro.DxpAppServer.Shell.Classes.Bundles;

namespace Melnotro.DxpAppServer.Shell
{
    public class BundleConfig
    {
        /// <summary>
        /// Each bundle's virtual name is the URL that pages reference, and its included files are
        /// combined in the order listed.
        /// </summary>
        public static void RegisterBundles(BundleCollection bundles)
        {
            // Set before any bundle is added so that the embedded "~/Shell/" paths below can be
            // found; the existing hosting provider is kept as the fallback for all other paths.
            BundleTable.VirtualPathProvider = new EmbeddedVirtualPathProvider(HostingEnvironment.VirtualPathProvider);

            // Embedded names use dots instead of folders: BundleManager swaps the "~/Shell/"
            // prefix for "Melnotro.DxpAppServer.Shell.", so this file is read as the manifest
            // resource "Melnotro.DxpAppServer.Shell.Scripts.shell.js".
            bundles.Add(new ScriptBundle("~/Shell/js")
                .Include(
                    "~/Shell/Scripts.shell.js")
            );
            bundles.Add(new ScriptBundle("~/Shell/shell-main")
                .Include(
                    "~/Shell/Scripts.shell-main.js")
            );

            // "{version}" lets the optimizer pick the jQuery file whatever version number its name
            // carries; jQuery is listed ahead of bootstrap.js, which depends on it.
            bundles.Add(new ScriptBundle("~/js/home").Include(
                    "~/Scripts/jquery-{version}.js",
                    "~/Scripts/bootstrap.js",
                    "~/Scripts/knockout-3.3.0.js",
                    "~/Scripts/shell.js",
                    "~/Scripts/shell-main.js",
                    "~/Scripts/shell-home.js"));

            bundles.Add(new ScriptBundle("~/js/settings").Include(
                    "~/Scripts/jquery-{version}.js",
                    "~/Scripts/jquery.cookie.js",
                    "~/Scripts/jquery-tokeninput-master/src/jquery.tokeninput.js",
                    "~/Scripts/bootstrap.js",
                    "~/Scripts/knockout-3.3.0.js",
                    "~/Scripts/knockout.mapping.js",
                    "~/Scripts/knockout.validation.js",
                    "~/Scripts/knockout.dragdrop.js",
                    "~/Scripts/knockout.tokeninput.js",
                    "~/Scripts/bootbox.js",
                    "~/Scripts/tree-view.js",
                    "~/Scripts/shell.js",
                    "~/Scripts/shell-main.js",
                    "~/Scripts/Settings/*.js",
                    "~/Scripts/shell-settings.js"
                ));
            
            bundles.Add(new ScriptBundle("~/js/stream").Include(
                    "~/Scripts/jquery-{version}.js",
                    "~/Scripts/bootstrap.js",
                    "~/Scripts/knockout-3.3.0.js",
                    "~/Scripts/shell.js",
                    "~/Scripts/shell-main.js",
                    "~/Scripts/shell-stream.js"));

            // Also embedded, so "Content.Fonts.fonts.css" is a dotted resource name inside the
            // Shell assembly rather than a Content/Fonts folder on disk.
            bundles.Add(new StyleBundle("~/Shell/css")
                .Include(
                    "~/Shell/Content.Fonts.fonts.css",
                    "~/Shell/Content.Style.css")
            );
            bundles.Add(new StyleBundle("~/Shell/css-bootstrap")
                .Include(
                    "~/Shell/Content.StyleBootstrap.css")
            );

            //Home
            bundles.Add(new StyleBundle("~/css/home").Include(
                    "~/Content/Fonts/fonts.css",
                    "~/Content/bootstrap.css",
                    "~/Content/Style.css",
                    "~/Content/StyleBootstrap.css",
                    "~/Content/Style-home.css",
                    "~/Content/Site.css"));
            //Settings
            bundles.Add(new StyleBundle("~/css/settings").Include(
                    "~/Content/Fonts/fonts.css",
                    "~/Content/bootstrap.css",
                    "~/Scripts/jquery-tokeninput-master/styles/token-input-facebook.css",
                    "~/Content/Style.css",
                    "~/Content/StyleBootstrap.css",
                    "~/Content/Style-settings.css"));
            //Stream
            bundles.Add(new StyleBundle("~/css/stream").Include(
                    "~/Content/Fonts/fonts.css",
                    "~/Content/bootstrap.css",
                    "~/Content/Style.css",
                    "~/Content/StyleBootstrap.css",
                    "~/Content/Style-stream.css"));


            // The login bundles use physical files; in the stylesheet list later files win over
            // Login.css where selectors are equal.
            bundles.Add(new ScriptBundle("~/Shell/LoginJs")
                .Include(
                    "~/Scripts/Custom/login.js"));
            bundles.Add(new StyleBundle("~/Shell/LoginCss").Include(
                    "~/Content/Login.css",
                    "~/Content/StyleBootstrap.css",
			        "~/Content/Fonts/fonts.css"
                ));

            // Forces bundling and minification even in debug mode, so pages get the combined
            // bundle URLs rather than the individual files.
            BundleTable.EnableOptimizations = true;
        }
    }

    /// <summary>
    /// Registers only the embedded shell script and the older stylesheet; unlike RegisterBundles it
    /// leaves EnableOptimizations untouched.
    /// </summary>
    public class BundleConfigOld
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            BundleTable.VirtualPathProvider = new EmbeddedVirtualPathProvider(HostingEnvironment.VirtualPathProvider);

            bundles.Add(new ScriptBundle("~/Shell/js")
                .Include(
                    "~/Shell/Scripts.shell.js")
            );
            bundles.Add(new StyleBundle("~/Shell/css")
                .Include(
                    "~/Shell/Content.Fonts.fonts.css",
                    "~/Shell/Content.StyleOld.css")
            );
        }
    }
}
