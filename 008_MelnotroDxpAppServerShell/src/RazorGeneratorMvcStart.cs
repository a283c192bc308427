/*
 * Puts the precompiled view engine for this assembly first among the view engines and also
 * registers it as a virtual path factory.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.WebPages;
using RazorGenerator.Mvc;

namespace Melnotro.DxpAppServer.Shell
{
    public static class RazorGeneratorMvcStart
    {
        public static void Start()
        {

            // Physical views newer than the compiled ones are used only for local requests;
            // reading this needs a non-null HttpContext.Current.
            var engine = new PrecompiledMvcEngine(typeof(RazorGeneratorMvcStart).Assembly)
            {
                UsePhysicalViewsIfNewer = HttpContext.Current.Request.IsLocal,
            };

            ViewEngines.Engines.Insert(0, engine);

            // StartPage lookups are done by WebPages.
            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }
    }
}
