/*
 * Registers a view engine before the application starts that serves Razor views precompiled into
 * this assembly. For requests from the local machine, it can use physical view files when they are
 * newer than the compiled ones.
 */
using System.Web;

using Melnotro.DxpAppServer.VCSManagement.App_Start;
using RazorGenerator.Mvc;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(RazorGeneratorMvcStart), "Start")]

namespace Melnotro.DxpAppServer.VCSManagement.App_Start
{
    public static class RazorGeneratorMvcStart
    {
        public static void Start()
        {
            var engine = new PrecompiledMvcEngine(typeof(RazorGeneratorMvcStart).Assembly)
            {
                UsePhysicalViewsIfNewer = HttpContext.Current.Request.IsLocal
            };

            // Inserting at index 0 means this engine is asked first, so precompiled views win over
            // any other registered engine.
            System.Web.Mvc.ViewEngines.Engines.Insert(0, engine);

            // StartPage lookups are done by WebPages. 
            System.Web.WebPages.VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }
    }
}
