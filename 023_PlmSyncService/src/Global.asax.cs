/*
 * Hooks the ASP.NET application lifecycle to log start, stop and unhandled errors.
 */
using System;
using System.Web;
using Melnotro.NetConfiguration.Classes;

namespace PlmSyncService
{
    public class Global : HttpApplication
    {
        protected void Application_Start()
        {
            // The logger is configured first so that later log calls have a target.
            NLogHelper.ConfigurateLogger("PlmSyncService");
            NLogHelper.Info("Service started");
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            // Logs the exception that went unhandled in the request pipeline.
            NLogHelper.Error(Server.GetLastError());
        }

        protected void Application_End(object sender, EventArgs e)
        {
            NLogHelper.Info("Service stopped");
        }
    }
}
