/*
 * Defines the script and style bundles that views request by virtual path. There is a full shell
 * script bundle, a smaller one without the jQuery files, a bundle with the app's own view-model
 * scripts, and one stylesheet bundle. Files are combined in the order they are listed, so each
 * library comes before the plugins and app code that build on it.
 */
using System.Web.Optimization;

namespace UserManagement
{
    public class BundleConfig
    {
        // For more information on bundling, visit http://go.microsoft.com/fwlink/?LinkId=254725
        public static void RegisterBundles(BundleCollection bundles)
        {
            // jQuery comes before its validate and tokeninput plugins, and knockout comes before
            // the mapping and tokeninput scripts that extend it.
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

                        "~/Scripts/Shell/shell.js",
                        "~/Scripts/Shell/shell-main.js"));

            // This is the same list as ~/js without the four jQuery-based files at its top.
            bundles.Add(new ScriptBundle("~/js/small").Include(

                        "~/Scripts/mvcfoolproof.unobtrusive.min.js",

                        "~/Scripts/Shell/knockout-3.3.0.js",
                        "~/Scripts/Shell/knockout.mapping.js",
                        "~/Scripts/Shell/knockout.tokeninput.js",
                        "~/Scripts/Shell/bootstrap.js",

                        "~/Scripts/Shell/shell.js",
                        "~/Scripts/Shell/shell-main.js"));

            // main.js loads first, then each view model, and UserManagement.app.js loads last,
            // after every view model it may use.
            bundles.Add(new ScriptBundle("~/js/custom").Include(

               "~/Scripts/Custom/main.js",
               "~/Scripts/Custom/models/UsersViewModel.js",
               "~/Scripts/Custom/models/RolesViewModel.js",
               "~/Scripts/Custom/models/LdapViewModel.js",
               "~/Scripts/Custom/models/LicensingViewModel.js",
               "~/Scripts/Custom/models/SessionsViewModel.js",
               "~/Scripts/Custom/UserManagement.app.js"));



            bundles.Add(new StyleBundle("~/css").Include(

                        "~/Content/Fonts.css",
                        "~/Content/Shell/token-input-facebook.css",
                        "~/Content/Shell/bootstrap.css",

                        "~/Content/Shell/Style.css",
                        "~/Content/Shell/StyleBootstrap.css",
                   
                        "~/Content/SiteNew.css"));
        }
    }
}
