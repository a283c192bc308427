/*
 * Ties the WebSocket server's lifetime to the ASP.NET application. Logging is configured before
 * the first log line. The server currently held by WSServerManager is started when the application
 * starts and stopped when it ends.
 */
using System;
using System.Web;
using System.Web.SessionState;

using NLog;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.WebSocketService
{
    public class Global : System.Web.HttpApplication
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        protected void Application_Start(object sender, EventArgs e)
        {
            NLogHelper.ConfigurateLogger("WebSocketService");
            logger.Debug("Application_Start");

            WSManager.StartServer();
        }

        protected void Application_End(object sender, EventArgs e)
        {
            WSManager.StopServer();

            logger.Debug("Application_End");
        }
    }
}
