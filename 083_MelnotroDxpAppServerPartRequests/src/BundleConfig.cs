/*
 * Registers the script and style bundles for the part request pages, after the shared shell
 * bundles. Each bundle is served under one virtual path, "~/js" or "~/css", and the files inside
 * it are joined in the order they are listed.
 */
using System.Web.Optimization;

namespace Melnotro.DxpAppServer.PartRequestsManagement
{
    public class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            // Shell bundles are added first, so this app's bundles are added after them in the
            // same collection.
            Shell.BundleConfig.RegisterBundles(bundles);

            // The order runs from jQuery to its plugins, then Bootstrap, then Knockout and its
            // extensions, then the shell scripts, and last the task view models and Tasks.app.js.
            // Each group is listed before the code that uses it, so moving a file above the
            // library it needs can break the page when the bundle loads.
            bundles.Add(new ScriptBundle("~/js").Include(
                "~/Scripts/Shell/jquery-2.1.3.js",
                "~/Scripts/Shell/jquery.validate.js",
                "~/Scripts/Shell/jquery.validate.unobtrusive.js",
                "~/Scripts/Shell/jquery.unobtrusive-ajax.js",

                "~/Scripts/jquery-tokeninput-master/src/jquery.tokeninput.js",
                "~/Scripts/jquery-ui-1.10.3.js",
                "~/Scripts/Shell/jquery.fileupload.js",

                "~/Scripts/Shell/bootstrap.js",
                "~/Scripts/Shell/bootbox.js",
                "~/Scripts/Shell/bootstrap-datepicker.js",

                "~/Scripts/Shell/knockout-3.3.0.js",
                "~/Scripts/Shell/knockout.mapping.js",
                "~/Scripts/Shell/knockout.validation.js",
                "~/Scripts/Shell/knockout.tokeninput.js",
                "~/Scripts/Shell/knockout.datepicker.js",

                "~/Scripts/Shell/shell.js",
                "~/Scripts/Shell/shell-main.js",

                "~/Scripts/Custom/models/TasksViewModel.js",
                "~/Scripts/Custom/models/EditTaskWrapper.js",
                "~/Scripts/Custom/models/TaskDetailsViewModel.js",
                "~/Scripts/Custom/models/TaskAddViewModel.js",
                "~/Scripts/Custom/Tasks.app.js"
                ));

            // With equal selector weight, CSS applies the later rule. Site.css, listed last, can
            // therefore override the shell and Bootstrap styles listed before it.
            bundles.Add(new StyleBundle("~/css").Include(
                "~/Scripts/jquery-tokeninput-master/styles/token-input.css",
                "~/Scripts/jquery-tokeninput-master/styles/token-input-facebook.css",

                "~/Content/fonts/fonts-test.css",

                "~/Content/Shell/bootstrap.css",
                "~/Content/Shell/bootstrap-datepicker.min.css",
                "~/Content/Shell/bootstrap-datepicker3.min.css",

                "~/Content/Shell/Style.css",
                "~/Content/Shell/StyleBootstrap.css",
                "~/Content/Site.css"
                ));
        }
    }
}
