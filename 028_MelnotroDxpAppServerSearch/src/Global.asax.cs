using System;
using System.Web.SessionState;

namespace Melnotro.DxpAppServer.Search
{
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// Runs once when the application starts, before any request reaches the service.
        /// </summary>
        protected void Application_Start(Object sender, EventArgs e)
        {
            // Disable "Expect 100 Continue" header 
            // for help of compatibility with another implementations of web server
            System.Net.ServicePointManager.Expect100Continue = false;

            Melnotro.NetConfiguration.Classes.NLogHelper.ConfigurateLogger("SearchService");
        }
    }
}
