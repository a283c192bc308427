/*
 * Handles the ASMX web service's application events. On start it configures logging, loads and
 * initializes plugins, then calls EmailHelper.Instance.SendEmails. On end it stops EmailHelper
 * before unloading plugins. Every request is steered to the service endpoint, and unhandled errors
 * are logged.
 */
using System;
using System.Timers;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsService.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.DxpAppServer.NotificationPlugins;

namespace Melnotro.DxpAppServer.NotificationsService
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            NLogHelper.ConfigurateLogger(@"NotificationsService");
            NLogHelper.Info("Service started");

            LoadPlugins();

            EmailHelper.Instance.SendEmails();
        }

        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
            //if request is directed not to the service, but to any another file (if there is )
            if (Request.AppRelativeCurrentExecutionFilePath != "~/NotificationsService.asmx")
            {
                Response.Redirect("~/NotificationsService.asmx");
            }
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            NLogHelper.Error(Server.GetLastError());
        }

        protected void Application_End(object sender, EventArgs e)
        {
            NLogHelper.Trace("Unload plugins...");
            EmailHelper.Instance.Stop();
            PluginManager.UnloadPlugins();
            NLogHelper.Info("Service stopped");
        }


        private void LoadPlugins()
        {
            PluginManager.LoadPlugins(GetPluginParameters());
            // Init follows Load so that it runs on the newly created loader. PluginManager logs
            // rather than throws, so startup continues if either step fails.
            PluginManager.InitPlugins();
        }

        private IPluginParameters GetPluginParameters()
        {
            // Plugins receive the configured web service URL as their Domain.
            var parameters = new PluginParameters 
            {
                Domain = AppsServerConfigWrapper.Instance.WebServiceUrl
            };

            return parameters;
        }

    }
}
