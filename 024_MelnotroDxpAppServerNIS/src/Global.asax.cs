using System;
using Melnotro.DxpAppServer.NIS.AutoUpdate;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NIS
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            NLogHelper.ConfigurateLogger("NIS");
            NIS_UpdateManager.StartAutoUpdate();
            NLogHelper.Info("Service started");
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            NLogHelper.Error(Server.GetLastError());
        }

        protected void Application_End(object sender, EventArgs e)
        {
            NIS_UpdateManager.StopAutoUpdate();
            NLogHelper.Info("Service stopped");
        }
    }
}
