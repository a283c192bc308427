/*
 * Registers the script and style bundles that views request by virtual path. One script bundle
 * holds the shared shell libraries, and two hold the app's own scripts, which overlap: main.js and
 * ProjectsSharing.js are in both. Styles are split into a base bundle and a project-details
 * bundle.
 */
using System.Web;
using System.Web.Optimization;

namespace Melnotro.DxpAppServer.ProjectsManagement {
    public class BundleConfig {
        public static void RegisterBundles(BundleCollection bundles) {
            // Listed so that jQuery comes before the plugins that extend it and Knockout comes
            // before its mapping and token input add-ons, with the shell scripts last.
            bundles.Add(new ScriptBundle("~/js/common").Include(
                "~/Scripts/Shell/jquery-2.1.3.js",
                "~/Scripts/Shell/jquery.validate.js",
                "~/Scripts/Shell/jquery.validate.unobtrusive.js",
                "~/Scripts/Shell/jquery.tokeninput.js",
                "~/Scripts/Shell/knockout-3.3.0.js",
                "~/Scripts/Shell/knockout.mapping.js",
                "~/Scripts/Shell/knockout.tokeninput.js",
                "~/Scripts/Shell/bootstrap.js",
                "~/Scripts/Shell/bootbox.js",
                "~/Scripts/Shell/shell.js",
                "~/Scripts/Shell/shell-main.js",
                "~/Scripts/Shell/sharingDialogBox.js"
                ));

            bundles.Add(new ScriptBundle("~/js/custom").Include(
                "~/Scripts/Custom/projects.app.js",
                "~/Scripts/Custom/main.js",
                "~/Scripts/Custom/ProjectsSharing.js"
                ));

            bundles.Add(new ScriptBundle("~/js").Include(
                "~/Scripts/Custom/main.js",
                "~/Scripts/Custom/ProjectsDetails.js",
                "~/Scripts/Custom/ProjectsSharing.js",
                "~/Scripts/Custom/Stream.js"
                ));

            // Site.css comes last, so its rules win over the shell and Bootstrap styles at equal
            // specificity.
            bundles.Add(new StyleBundle("~/css")
            .Include(
                "~/Content/Fonts.css",
                "~/Content/Shell/token-input-facebook.css",
                "~/Content/Shell/bootstrap.css",
                "~/Content/Shell/Style.css",
                "~/Content/Shell/StyleBootstrap.css",
                "~/Content/Site.css"));

            // Kept separate so that only pages that include this bundle get these styles.
            bundles.Add(new StyleBundle("~/css/project-details").Include("~/Content/ProjectDetails.css")); 
        }
    }
}
