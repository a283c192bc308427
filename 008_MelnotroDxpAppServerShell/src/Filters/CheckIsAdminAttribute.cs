/*
 * Guards controller actions by checking admin rights before each action marked with this attribute
 * runs.
 */
using System.Net;
using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell.Classes;

namespace Melnotro.DxpAppServer.Shell.Filters
{
    /// <summary>Lets only members of the "Administrators" group through (403 otherwise).</summary>
    public class CheckIsAdminAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // Setting Result here stops MVC from running the action, so a non-admin receives the
            // 403 instead.
            if (!ShellUtils.CheckIsAdmin())
                filterContext.Result = new HttpStatusCodeResult(HttpStatusCode.Forbidden, "Administrators only");
        }
    }
}
