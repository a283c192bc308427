/*
 * Registers a view engine that serves the Razor views compiled into this assembly, and also
 * registers it as a virtual path factory so page lookups find those same compiled views.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.WebPages;
using RazorGenerator.Mvc;

[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.App_Start.RazorGeneratorMvcStart), "Start")]
namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.App_Start 
{
    public static class RazorGeneratorMvcStart
    {
        public static void Start()
        {
            // On local requests a physical view file newer than its compiled copy is used instead,
            // so views can be edited without rebuilding.
            var engine = new PrecompiledMvcEngine(typeof(RazorGeneratorMvcStart).Assembly)
                             {UsePhysicalViewsIfNewer = HttpContext.Current.Request.IsLocal};

            // Inserting at index 0 makes this engine answer before the default engines.
            ViewEngines.Engines.Insert(0, engine);

            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }
    }
}
