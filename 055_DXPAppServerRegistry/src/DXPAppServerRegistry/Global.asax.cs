/*
 * The ASP.NET application class for the registry web service. At startup it registers routes, sets
 * up logging, turns off the Expect: 100-Continue handshake and disables the database initializer.
 * Each request outside the .asmx service and FileTransfer paths is redirected to the service, and
 * unhandled errors are logged.
 */
using System;
using System.Data.Entity;
using System.Net;
using System.Web;
using System.Web.Routing;
using Melnotro.NetConfiguration.Classes;
using DXPAppServerRegistry.Models;

namespace DXPAppServerRegistry
{
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            // The logger is configured before the first Info call below, so that call has a
            // configured target.
            NLogHelper.ConfigurateLogger("AppRegistry");
            NLogHelper.Info("Webservice started");
            // Outgoing HTTP requests from this process then send their body at once, without first
            // waiting for a 100 Continue response.
            ServicePointManager.Expect100Continue = false;
            // A null initializer stops Entity Framework from creating or checking the schema for
            // the Entities context; the database must already match the model.
            Database.SetInitializer<Entities>(null);
        }

        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
            // StartsWith here is case-sensitive, so "~/appregistrywebservice.asmx" is redirected
            // once to the correctly cased path, which then passes this check.
            if (!Request.AppRelativeCurrentExecutionFilePath.StartsWith("~/AppRegistryWebService.asmx")
                && !Request.AppRelativeCurrentExecutionFilePath.StartsWith("~/FileTransfer")
                )
            {
                Response.Redirect("~/AppRegistryWebService.asmx");
            }
        }

        protected void Application_Error(Object sender, EventArgs e)
        {
            NLogHelper.Error(Server.GetLastError());
        }

        protected void Application_End(Object sender, EventArgs e)
        {
            NLogHelper.Info("Webservice stopped");
        }
    }
}
