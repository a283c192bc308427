/*
 * Registers the page's script and style bundles: the shell's shared bundles first, then a "~/js"
 * bundle of jQuery plugins and custom NIS scripts and a "~/css" bundle holding the site
 * stylesheet.
 */
using System.Web;
using System.Web.Optimization;

namespace Melnotro.DxpAppServer.NIS.UI
{
    public class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            // Runs before the local additions, so the shell's shared bundles are registered next
            // to "~/js" and "~/css".
            Shell.BundleConfig.RegisterBundles(bundles);

            bundles.Add(new ScriptBundle("~/js")
                            .Include("~/Scripts/jquery.unobtrusive-ajax.js")
                            .Include("~/Scripts/jquery.fileupload.js")
                            .Include("~/Scripts/Custom/nis.js")
                            .Include("~/Scripts/Custom/nis.deployment.js")
                            .Include("~/Scripts/Custom/log.js")
                            .Include("~/Scripts/Custom/nis.tree.js")
                            .Include("~/Scripts/Custom/settings.js")
                            .Include("~/Scripts/Custom/updates.js"));

            bundles.Add(new StyleBundle("~/css")
                            .Include("~/Content/Site.css"));
        }
    }
}
