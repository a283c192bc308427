// Stand-in for the Tasks server's HTTP front (LocalVault.ini's TasksServiceUrl, .../tasks/TasksService.asmx): SOAP
// calls of TasksServiceSoap.
using System;
using System.Web;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;

namespace StandIns.Tasks
{
    public sealed class TasksHandler : IHttpHandler
    {
        private static readonly SoapEndpoint Soap = new SoapEndpoint(typeof(TasksServiceSoap), new TasksService());

        static TasksHandler()
        {
            NLogHelper.ConfigurateLogger("Tasks");
        }

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.HttpMethod == "POST" && context.Request.AppRelativeCurrentExecutionFilePath.EndsWith("/TasksService.asmx", StringComparison.OrdinalIgnoreCase))
            {
                Soap.Process(context);
            }
            else
            {
                context.Response.StatusCode = 404;
            }
        }
    }
}
