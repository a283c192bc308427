/*
 * ASP.NET application class. Startup is handed to the App_Code initializer, requests for the
 * application root are routed to the WCF service file, and shutdown is logged through NLogHelper.
 * The remaining event handlers are empty.
 */
using System;
using System.Web;
using System.Web.Hosting;
using Melnotro.NetConfiguration.Classes;

namespace LicenseManager.Services
{
	public class Global : System.Web.HttpApplication
	{
		/// <summary>
		/// Startup runs in AppInitializer.AppInitialize, called from here: ASP.NET calls App_Code's AppInitialize only
		/// for App_Code it compiles itself.
		/// </summary>
		protected void Application_Start(object sender, EventArgs e)
		{
			App_Code.AppInitializer.AppInitialize();
		}

		protected void Session_Start(object sender, EventArgs e)
		{}

		protected void Application_BeginRequest(object sender, EventArgs e)
		{
			var context = HttpContext.Current;
			var localPath = context.Request.AppRelativeCurrentExecutionFilePath;

			// Only the bare root is rewritten. The query string is carried over so its parameters
			// reach the service unchanged.
			if (localPath == "~/")
			{
				context.RewritePath(
					"~/LicenseManagerService.svc", null, context.Request.QueryString.ToString(), false);
			}
		}

		protected void Application_AuthenticateRequest(object sender, EventArgs e)
		{}

		protected void Application_Error(object sender, EventArgs e)
		{}

		protected void Session_End(object sender, EventArgs e)
		{}

		protected void Application_End(object sender, EventArgs e)
		{
			NLogHelper.Info("Webservice stopped");
		}
	}
}
