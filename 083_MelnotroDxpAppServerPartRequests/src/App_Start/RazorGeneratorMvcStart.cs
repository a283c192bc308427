/*
 * Registers a view engine that serves Razor views precompiled into this assembly, ahead of any
 * other engine.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.WebPages;
using RazorGenerator.Mvc;

namespace Melnotro.DxpAppServer.PartRequestsManagement.App_Start 
{
    public static class RazorGeneratorMvcStart 
    {
        public static void Start() 
        {
            // For local requests, view files on disk are used instead when they are newer than the
            // compiled ones.
            var engine = new PrecompiledMvcEngine(typeof(RazorGeneratorMvcStart).Assembly)
            {
                UsePhysicalViewsIfNewer = HttpContext.Current.Request.IsLocal
            };

            ViewEngines.Engines.Insert(0, engine);

            // StartPage lookups are done by WebPages. 
            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }
    }
}
