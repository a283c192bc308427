using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell.Classes;

namespace Melnotro.DxpAppServer.Shell.Filters
{
    /// <summary>
    /// Sends a browser the shell does not support to the old-browser page, unless the user chose to go on
    /// ("IgnoreOldBrowser" cookie "1").
    /// </summary>
    public class CheckBrowserAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var cookie = filterContext.HttpContext.Request.Cookies["IgnoreOldBrowser"];
            if ((cookie != null && cookie.Value == "1") || ShellUtils.IsBrowserSupported())
                return;
            filterContext.Result = new RedirectResult(ShellUtils.GetBrowserNotSupportedUrl());
        }
    }
}
