/*
 * Builds the script and style bundles that the views render. The shared shell bundles are
 * registered first. Three of this application's own follow: common libraries under ~/js/common,
 * the supplier page scripts under ~/js/custom and the stylesheets under ~/css. Views must
 * reference these exact virtual paths.
 */
using System.Web;
using System.Web.Optimization;

namespace CatalogManagement
{
    public class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            Melnotro.DxpAppServer.Shell.BundleConfig.RegisterBundles(bundles);

            bundles.Add(new ScriptBundle("~/js/common").Include(new[]
            {
                "~/Scripts/jquery.unobtrusive-ajax.js",
                "~/Scripts/Shell/jquery-2.1.3.js",
                "~/Scripts/Shell/knockout-3.3.0.js",
                "~/Scripts/Shell/knockout.tokeninput.js"
            }));

            bundles.Add(new ScriptBundle("~/js/custom").Include(new[]
            {
                "~/Scripts/Custom/suppliersWrapper.js",
                "~/Scripts/Custom/suppliers.app.js"
            }));

            bundles.Add(new StyleBundle("~/css").Include(new[]
            {
                "~/Content/Shell/bootstrap.css",
                "~/Content/Shell/StyleBootstrap.css",
                "~/Content/Site.css"
            }));
        }
    }
}
