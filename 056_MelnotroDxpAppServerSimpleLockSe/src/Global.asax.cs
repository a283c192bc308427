/*
 * Hooks into the ASP.NET application life cycle: it sets up NLog under the name "SLSService", logs
 * start, stop and unhandled errors, and sends every other request to the single web service
 * endpoint.
 */
using System;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.SimpleLockService
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start()
        {
            NLogHelper.ConfigurateLogger("SLSService");
            NLogHelper.Info("Service started");
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            // The check is an exact, case-sensitive comparison, so any other path, including one
            // in different letter case, is redirected.
            if (Request.AppRelativeCurrentExecutionFilePath != "~/SLSService.asmx")
            {
                Response.Redirect("~/SLSService.asmx");
            }
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            NLogHelper.Error(Server.GetLastError());
        }

        protected void Application_End(object sender, EventArgs e)
        {
            NLogHelper.Info("Service stopped");
        }
    }
}
