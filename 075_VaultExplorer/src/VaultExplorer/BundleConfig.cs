/*
 * Registers the shared shell bundles first, then this application's own script bundle at ~/js and
 * style bundle at ~/css.
 */
using System.Web.Optimization;
using Melnotro.DxpAppServer.Shell.Classes;

namespace VaultExplorer
{
    public class BundleConfig
    {
        // For more information on bundling, visit http://go.microsoft.com/fwlink/?LinkId=254725
        public static void RegisterBundles(BundleCollection bundles)
        {
            Melnotro.DxpAppServer.Shell.BundleConfigOld.RegisterBundles(bundles);
            // Files are concatenated in the order listed, so the validation plugin comes before
            // its unobtrusive adapter and VaultExplorer.js comes last.
            bundles.Add(new ScriptBundle("~/js").Include(
                "~/Scripts/jquery.validate.js",
                "~/Scripts/jquery.validate.unobtrusive.js",
                "~/Scripts/jquery.unobtrusive-ajax.js",
                "~/Scripts/Custom/jquery-tokeninput-master/src/jquery.tokeninput.js",
                "~/Scripts/Custom/jackmoore-colorbox/jquery.colorbox-min.js",
                "~/Scripts/Custom/VaultExplorer.js"));

            StyleBundle optimizedStyles = new StyleBundle("~/css");
            optimizedStyles.Include("~/Content/Site.css"); // relative URL no rewrite
            // colorbox.css is the only include given an item transform, ProperUrlRewrite, while
            // the other stylesheets are added unchanged.
            optimizedStyles.Include("~/Scripts/Custom/jackmoore-colorbox/colorbox.css", new ProperUrlRewrite());
            optimizedStyles.Include("~/Scripts/Custom/jquery-tokeninput-master/styles/token-input.css"); // relative URL no rewrite
            optimizedStyles.Include("~/Content/VaultExplorerContent/VaultExplorer.css"); // relative URL no rewrite
            bundles.Add(optimizedStyles);
        }
    }
}
