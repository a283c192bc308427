/*
 * ASP.NET application hooks. Startup configures NLog under the service name and enables the
 * session cache with the configured lifetime. Unhandled errors and shutdown are logged, and
 * requests for the site root are rewritten to SecurityService.svc.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace SecurityService
{
  public class Global : HttpApplication
  {
    protected void Application_Start()
    {
      NLogHelper.ConfigurateLogger("SecurityService");
      NLogHelper.Info("Service started");
      SessionCacheManager.EnableSessionCache(AppsServerConfigWrapper.Instance.SessionCacheLifeTime);
    }

    protected void Application_Error(Object sender, EventArgs e)
    {
      NLogHelper.Error(Server.GetLastError());
    }

    protected void Application_End(object sender, EventArgs e)
    {
      NLogHelper.Info("Service stopped");
    }

    protected void Application_BeginRequest(object sender, EventArgs e)
    {
      HttpContext context = HttpContext.Current;
      string relativeServerPath = context.Request.AppRelativeCurrentExecutionFilePath;
      if (relativeServerPath == "~/")
      {
        // The query string is carried over so a root request reaches the service with its
        // arguments; every other path passes through unchanged.
        context.RewritePath("~/SecurityService.svc", null, context.Request.QueryString.ToString(), false);
      }
    }
  }
}
