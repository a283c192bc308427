/*
 * An MVC action filter that, after a result executes, adds response headers telling browsers and
 * proxies not to cache it.
 */
using System.Web.Mvc;

namespace Melnotro.VaultCommon.WebAttributes
{
    public class DisableClientCacheAttribute : ActionFilterAttribute
    {
        public override void OnResultExecuted(ResultExecutedContext filterContext)
        {
            base.OnResultExecuted(filterContext);

            filterContext.HttpContext.Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            filterContext.HttpContext.Response.Cache.AppendCacheExtension("no-store, must-revalidate");
            filterContext.HttpContext.Response.AppendHeader("Pragma", "no-cache");
            filterContext.HttpContext.Response.AppendHeader("Expires", "0");
            filterContext.HttpContext.Response.AppendHeader("Cache-Control", "no-store");
        }
    }
}
