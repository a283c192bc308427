/*
 * Wires the web application's lifetime to the network installation service: at start it configures
 * logging and starts automatic updates, and at end it stops them. Each request for one of the two
 * package paths is remapped to its handler, and unhandled errors are logged.
 */
using System;
using Melnotro.DxpAppServer.NIS.AutoUpdate;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NIS
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // The logger is configured first, before the update manager starts and before the
            // start message is written.
            NLogHelper.ConfigurateLogger("NIS");
            NIS_UpdateManager.StartAutoUpdate();
            NLogHelper.Info("Service started");
        }

        /// <summary>The package endpoints, api/downloadPackage and api/ExecutePackage (no file stands at their paths).</summary>
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            System.Web.IHttpHandler handler = null;
            // The app-relative path is compared without regard to case, so the match does not
            // depend on where the application is mounted or how the client capitalizes the path.
            if (string.Equals(Request.AppRelativeCurrentExecutionFilePath, "~/api/downloadPackage", StringComparison.OrdinalIgnoreCase))
                handler = new PackageDownloadHandler();
            else if (string.Equals(Request.AppRelativeCurrentExecutionFilePath, "~/api/ExecutePackage", StringComparison.OrdinalIgnoreCase))
                handler = new PackageExecuteHandler();
            // Requests for any other path keep the handler ASP.NET chose for them.
            if (handler != null)
                Context.RemapHandler(handler);
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            NLogHelper.Error(Server.GetLastError());
        }

        protected void Application_End(object sender, EventArgs e)
        {
            // Stops the update manager before the final log entry.
            NIS_UpdateManager.StopAutoUpdate();
            NLogHelper.Info("Service stopped");
        }
    }
}
