using System;
using System.Web;
using Melnotro.NetConfiguration.Classes;

namespace SettingsService
{
    public class Global : HttpApplication
    {

        /// <summary>
        /// Startup work is done in AppInitializer.AppInitialize, called from here: ASP.NET calls App_Code's
        /// AppInitialize only for App_Code it compiles itself.
        /// </summary>
        protected void Application_Start()
        {
            App_Code.AppInitializer.AppInitialize();
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            // Logs unhandled ASP.NET errors; service faults are logged by
            // SettingsServiceErrorHandler.
            NLogHelper.Error(Server.GetLastError());
        }

        protected void Application_End(object sender, EventArgs e)
        {
            NLogHelper.Info("Service stopped");
        }
    }
}
