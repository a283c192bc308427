/*
 * ASP.NET application hooks. At start they configure the NLog logger and turn off EF database
 * initialization for DataContext. They redirect every request whose file path is not
 * SearchTemplatesService.asmx to that endpoint, and they log unhandled errors and shutdown.
 */
using Melnotro.NetConfiguration.Classes;
using System;
using Melnotro.DxpAppServer.SearchTemplatesService.Data;

namespace Melnotro.DxpAppServer.SearchTemplatesService
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            NLogHelper.ConfigurateLogger("SearchTemplatesService");
            NLogHelper.Info("Webservice started");

            // Disable EntityFramework model compatibility check
            System.Data.Entity.Database.SetInitializer<DataContext>(null);
        }

        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so a request for
            // ~/searchtemplatesservice.asmx is redirected to the canonical spelling, which then
            // matches, and no redirect loop forms.
            if (Request.AppRelativeCurrentExecutionFilePath != "~/SearchTemplatesService.asmx")
            {
                Response.Redirect("~/SearchTemplatesService.asmx");
            }
        }

        protected void Application_Error(Object sender, EventArgs e)
        {
            NLogHelper.Error(Server.GetLastError());
        }

        protected void Application_End(Object sender, EventArgs e)
        {
            NLogHelper.Info("Webservice Stoped");
        }
    }
}
