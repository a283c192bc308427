/*
 * Maps the area's default route under the full area name, so a URL giving only the controller runs
 * the Aspect action and the id segment may be left out.
 */
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren 
{
    public class AspectChildrenAreaRegistration : AreaRegistration 
    {
        public override string AreaName
        {
            get { return "Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren"; }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            context.MapRoute(AreaName + "_default",AreaName + "/{controller}/{action}/{id}",new { action = "Aspect", id = UrlParameter.Optional });
        }
    }
}
