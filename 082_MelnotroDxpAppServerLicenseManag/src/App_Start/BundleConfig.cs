/*
 * Builds this application's script and style bundles on top of the shell's. The shell registers
 * its own bundles into the same collection first. Then a "~/js" script bundle and a "~/css" style
 * bundle are added. The script bundle mixes shared files from Scripts/Shell, third-party libraries
 * and this application's page scripts from Scripts/Custom. The style bundle joins the application
 * stylesheet with datepicker and token-input styles.
 */
using System.Web.Optimization;
using Melnotro.DxpAppServer.Shell;

namespace Melnotro.DxpAppServer.LicenseManagerUI.App_Start
{
    public class BundleConfig
    {
        /// <summary>
        /// Only adds to the collection it is given; it neither clears nor checks what the
        /// collection already holds.
        /// </summary>
        public static void RegisterBundles(BundleCollection bundles)
        {
            // The shell's bundles go into the same collection before this application's two
            // bundles are added.
            Melnotro.DxpAppServer.Shell.BundleConfig.RegisterBundles(bundles);

            // The virtual path "~/js" is the name under which the combined file is requested; the
            // Custom entries are this application's page controllers and views, and the shell
            // start-up scripts come at the end of the list.
            bundles.Add(new ScriptBundle("~/js").Include(
                        "~/Scripts/Shell/knockout-3.3.0.js",
                        "~/Scripts/promise-7.0.1.min.js",
                        "~/Scripts/sammy.js",
                        "~/Scripts/Shell/bootstrap.js",
                        "~/Scripts/Shell/jquery-2.1.3.js",
                        "~/Scripts/Shell/bootstrap-datepicker.js",
                        "~/Scripts/Custom/build-licenseusage-report.js",
                        "~/Scripts/Custom/addlicense-fromcloud-controller.js",
                        "~/Scripts/Custom/addlicense-fromfile-controller.js",
                        "~/Scripts/Custom/license-list-controller.js",
                        "~/Scripts/Custom/roles-list-controller.js",
                        "~/Scripts/Custom/cloud-login-controller.js",
                        "~/Scripts/Custom/addlicense-assignment-controller.js",
                        "~/Scripts/Custom/remove-item-controller.js",
                        "~/Scripts/Custom/license-edit-controller.js",
                        "~/Scripts/Custom/all-licenses-usage.js",
                        "~/Scripts/Custom/all-licenses-usage-filter.js",
                        "~/Scripts/Custom/all-licenses-usage-realtime.js",
                        "~/Scripts/Custom/all-licenses-usage-history.js",
                        "~/Scripts/Custom/all-licenses-usage-log.js",
                        "~/Scripts/Custom/all-licenses-leases-log.js",
                        "~/Scripts/Custom/common.js",
                        "~/Scripts/Custom/license-usage.js",
                        "~/Scripts/Custom/license-usage-realtime.js",
                        "~/Scripts/Custom/license-usage-history.js",
                        "~/Scripts/Custom/license-usage-log.js",
                        "~/Scripts/Custom/license-leases-log.js",
                        "~/Scripts/Shell/jquery.tokeninput.js",
                        "~/Scripts/Shell/jquery.validate.js",
                        "~/Scripts/Shell/jquery.validate.unobtrusive.js",
                        "~/Scripts/Shell/jquery.unobtrusive-ajax.js",
                        "~/Scripts/Shell/knockout.mapping.js",
                        "~/Scripts/Shell/knockout.tokeninput.js",
                        "~/Scripts/Custom/lm-app.js",
                        "~/Scripts/Custom/top-menu.js",
                        "~/Scripts/Custom/custom-pager.js",
                        "~/Scripts/Shell/shell.js",
                        "~/Scripts/Shell/shell-main.js"
                    ));

            // All four datepicker stylesheet variants are included together: the plain and
            // standalone builds of both datepicker styles.
            bundles.Add(new StyleBundle("~/css").Include(
                "~/Content/lm-ui.css",
                "~/Content/Shell/bootstrap-datepicker.min.css",
                "~/Content/Shell/bootstrap-datepicker.standalone.min.css",
                "~/Content/Shell/bootstrap-datepicker3.min.css",
                "~/Content/Shell/bootstrap-datepicker3.standalone.min.css",
                "~/Content/Shell/token-input-facebook.css"
                    ));
        }
    }
}
