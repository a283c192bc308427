/*
 * Registers an MVC area whose name is the plugin's full namespace, routing URLs under that prefix
 * to controller and action, with Aspect as the default controller and an optional id.
 */
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle
{
    public class AspectLifecycleAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(AreaName + "_default", AreaName + "/{controller}/{action}/{id}", new { controller = "Aspect", id = UrlParameter.Optional });
        }
    }
}
