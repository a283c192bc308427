/*
 * Logs application start, end and unhandled errors, and redirects each request for any other path
 * to the service page.
 */
using System;
using System.Timers;
using System.Web;
using System.Web.Mail;
using System.Web.SessionState;
using Melnotro.NetConfiguration.Classes;
using NLog;

namespace Melnotro.DxpAppServer.CommentsService
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            NLogHelper.ConfigurateLogger("CommentService");
            LogManager.GetCurrentClassLogger().Info("Webservice started");
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            string currUrl = Request.AppRelativeCurrentExecutionFilePath;
            // The comparison is exact and case-sensitive, so "~/commentsservice.asmx" is
            // redirected too; the service page itself passes, which keeps the redirect from
            // looping.
            if (currUrl != "~/CommentsService.asmx")
            {
                Response.Redirect("~/CommentsService.asmx");
            }
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            // Server.GetLastError returns the exception that raised this event.
            LogManager.GetCurrentClassLogger().Error(NLogHelper.GetExceptionDetails(Server.GetLastError()));
        }

        protected void Application_End(object sender, EventArgs e)
        {
            LogManager.GetCurrentClassLogger().Info("Webservice Stoped");
        }
    }
}
