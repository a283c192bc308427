/*
 * ASP.NET application hooks for the web service. On start they set up logging and turn off EF's
 * database initialization. Requests to any path other than the service endpoint are redirected,
 * and unhandled errors and shutdown are logged.
 */
using System;
using System.Web;
using Melnotro.NetConfiguration.Classes;
using System.Data.Entity;
using Melnotro.DxpAppServer.ProjectsService.Data;


namespace Melnotro.DxpAppServer.ProjectsService
{
	public class Global : System.Web.HttpApplication
	{
		protected void Application_Start()
		{
			NLogHelper.ConfigurateLogger("ProjectsService");
			NLogHelper.Info("Service started");

			// A null initializer means EF never creates, migrates or checks the schema. The tables
			// must already match the mappings.
			Database.SetInitializer<DataContext>(null);
		}

		protected void Application_BeginRequest(object sender, EventArgs e)
		{
			// The redirect target equals the checked path, so a redirected request passes on its
			// second pass instead of looping.
			if (Request.AppRelativeCurrentExecutionFilePath != "~/ProjectsService.asmx")
			{
				Response.Redirect("~/ProjectsService.asmx");
			}
		}

		protected void Application_Error(object sender, EventArgs e)
		{	
            // The error is only logged and not cleared, so ASP.NET still produces its normal error
            // response.
            var ex = Server.GetLastError();

            NLogHelper.Error(ex);
		}

		protected void Application_End(object sender, EventArgs e)
		{
			NLogHelper.Info("Service stopped");
		}
	}
}
