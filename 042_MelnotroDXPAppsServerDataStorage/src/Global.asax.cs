/*
 * ASP.NET application hooks that set up NLog, log start, stop and unhandled errors, and send every
 * request to the asmx endpoint.
 */
using System;
using System.Web;
using NLog;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DXPAppsServer.DataStorageService
{

    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start()
        {
            // This must run before any logger is fetched, so that the loggers pick up this
            // configuration.
            NLogHelper.ConfigurateLogger("DataStorageService");

            Logger _logger = LogManager.GetCurrentClassLogger();
            _logger.Info("Webservice started");
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            // Calls such as DataStorageService.asmx/SaveData still pass, because the method name
            // is path info. The comparison is case-sensitive, so other casings are redirected.
            if (Request.AppRelativeCurrentExecutionFilePath != "~/DataStorageService.asmx") {
                Response.Redirect("~/DataStorageService.asmx");
            }
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            Logger _logger = LogManager.GetCurrentClassLogger();
            _logger.Error(NLogHelper.GetExceptionDetails(Server.GetLastError()));
        }

        protected void Application_End(object sender, EventArgs e)
        {
            Logger _logger = LogManager.GetCurrentClassLogger();
            _logger.Info("Webservice stoped");
        }
    }
}
