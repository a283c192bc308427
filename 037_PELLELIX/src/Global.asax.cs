/*
 * ASP.NET application hooks that set up logging and a session cache at startup, log unhandled
 * errors and shutdown, and route the site root to the WCF service.
 */
using System;
using System.Web;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace PELLELIX
{
	public class Global : HttpApplication
	{
		protected void Application_Start()
		{
			NLogHelper.ConfigurateLogger("PELLELIX");
			NLogHelper.Info("Service started");
			// Session cache entries use a 30-second span.
			SessionCacheManager.EnableSessionCache(new TimeSpan(0, 0, 30));
		}

		protected void Application_Error(Object sender, EventArgs e)
		{
			NLogHelper.Error(Server.GetLastError());
		}

		protected void Application_End(object sender, EventArgs e)
		{
			NLogHelper.Info("Service stopped");
		}

		protected void Application_BeginRequest(Object sender, EventArgs e)
		{
			HttpContext context = HttpContext.Current;
			String s = context.Request.AppRelativeCurrentExecutionFilePath;
			// Only the exact root path is rewritten; the query string is carried over, so "~/?a=1"
			// reaches the .svc with a=1.
			if (s == "~/")
			{
				context.RewritePath("~/PELLELIXService.svc", null, context.Request.QueryString.ToString());
			}
		}
	}
}
