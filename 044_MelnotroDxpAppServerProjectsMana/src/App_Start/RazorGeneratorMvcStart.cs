using System.Web;
using RazorGenerator.Mvc;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Melnotro.DxpAppServer.ProjectsManagement.App_Start {
    public static class RazorGeneratorMvcStart {
        public static void Start() {
            // Views are precompiled into this assembly, so no .cshtml files are needed at runtime.
            var engine = new PrecompiledMvcEngine(typeof(RazorGeneratorMvcStart).Assembly) {
                // Automatically enable view updating for static file scenarios (when no code changes required)
                UsePhysicalViewsIfNewer = HttpContext.Current.Request.IsLocal
            };

            // Tell MVC+WebPages to use the engine
            ViewEngines.Engines.Insert(0, engine);
            // Registered with WebPages too, so partials and layouts resolve through the
            // precompiled engine.
            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }      
    }
}
