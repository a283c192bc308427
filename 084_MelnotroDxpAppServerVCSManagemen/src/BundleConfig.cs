/*
 * Declares the script and style bundles that pages reference by virtual path. The optimization
 * framework combines, and in release mode minifies, the listed files in the order they are given.
 * Order matters because later scripts use objects defined by earlier ones, and later stylesheets
 * override earlier rules.
 */
using System.Web;
using System.Web.Optimization;

namespace Melnotro.DxpAppServer.VCSManagement
{
    public class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            // jQuery comes first because the validation, token input and Bootstrap scripts below
            // extend it; Knockout likewise precedes its mapping and tokeninput plugins.
            bundles.Add(new ScriptBundle("~/js").Include(
                "~/Scripts/Shell/jquery-2.1.3.js",
                "~/Scripts/Shell/jquery.validate.js",
                "~/Scripts/Shell/jquery.validate.unobtrusive.js",
                "~/Scripts/Shell/jquery.tokeninput.js",
                "~/Scripts/mvcfoolproof.unobtrusive.min.js",
                "~/Scripts/Shell/knockout-3.3.0.js",
                "~/Scripts/Shell/knockout.mapping.js",
                "~/Scripts/Shell/knockout.tokeninput.js",
                "~/Scripts/Shell/bootstrap.js",
                "~/Scripts/Shell/bootbox.js",
                "~/Scripts/Shell/shell.js",
                "~/Scripts/Shell/shell-main.js",
                "~/Scripts/Shell/sharingDialogBox.js"
                ));

            // Holds the application's own scripts, kept separate from the shared shell bundle
            // above so pages can include them on their own.
            bundles.Add(new ScriptBundle("~/js/custom").Include(
                "~/Scripts/mvcfoolproof.unobtrusive.min.js",
                "~/Scripts/Custom/main.js",
                "~/Scripts/Custom/vcs.app.js"
            ));

            // Site.css is listed last, so its rules override the shell and Bootstrap styles for
            // any selector of equal specificity.
            bundles.Add(new StyleBundle("~/css").Include(
                 "~/Content/Fonts.css",
                 "~/Content/Shell/token-input-facebook.css",
                 "~/Content/Shell/bootstrap.css",
                 "~/Content/Shell/Style.css",
                 "~/Content/Shell/StyleBootstrap.css",
                 "~/Content/Site.css"
                ));

        }
    }
}
