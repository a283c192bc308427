/*
 * Handles ASP.NET application events. Startup runs the application initializer, unhandled errors
 * and shutdown are logged, and every request passes through BeginRequest. There a request for the
 * site root is rewritten to IDSService.svc with its query string kept. A request whose query
 * string contains RequestKind=ResetMelnotroLive, in any letter case, has its body parsed as
 * form-encoded pairs and passed to ResetMelnotroLiveManager, then gets the reply Success and ends.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Melnotro.NetConfiguration.Classes;
using IDS.Classes.Managers;

namespace IDS
{
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            // AppInitialize is called by ASP.NET only for App_Code it compiles itself; here it is built into bin/.
            App_Code.AppInitializer.AppInitialize();
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            NLogHelper.Error(Server.GetLastError());
        }

        protected void Application_End(object sender, EventArgs e)
        {
            NLogHelper.Info("Service stopped");
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            var application = HttpContext.Current;
            var filePath = application.Request.AppRelativeCurrentExecutionFilePath;
            // Only the bare root matches; any other path, such as ~/x, reaches its own handler
            // unchanged.
            if (filePath == "~/")
            {
                application.RewritePath("~/IDSService.svc", null, application.Request.QueryString.ToString(), false);
            }

            // This is a substring test on the whole lowered query string, so the marker matches
            // wherever it appears in that string.
            if (application.Request.QueryString.ToString().ToLower().Contains("RequestKind=ResetMelnotroLive".ToLower()))
            {
                // The body is decoded as ASCII, so any byte above 127 becomes '?' before parsing.
                var inputStr = System.Text.Encoding.ASCII.GetString(application.Request.BinaryRead(HttpContext.Current.Request.ContentLength));
                var dict = ParseParams(inputStr);
                var manager = new ResetMelnotroLiveManager();
                manager.ResetMelnotroLive(dict);
                Response.Write("Success\r");
                // Response.End stops the pipeline, so the rewritten service never sees this
                // request.
                Response.End();
            }
        }

        /// <summary>
        /// Splits on '&amp;' and then '=' and URL-decodes both sides: "a=1&amp;b=x%20y" gives a→"1"
        /// and b→"x y". A segment with no '=' or with two, such as "k=a=b", is dropped, and a
        /// repeated key keeps its last value.
        /// </summary>
        private Dictionary<string, string> ParseParams(string text)
        {
            var retval = new Dictionary<string, string>();
            var split = text.Split(new[] { '&' }); ;
            foreach (var v in split)
            {
                var pair = v.Split(new[] { '=' });
                if (pair.Length == 2)
                {
                    retval[HttpUtility.UrlDecode(pair[0])] = HttpUtility.UrlDecode(pair[1]);
                }
            }

            return retval;
        }
    }
}
