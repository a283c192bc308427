using System;
using System.IO;
using System.Web;

namespace Melnotro.DxpAppServer.NIS
{
    /// <summary>
    /// api/downloadPackage?packageGuid=: the zip a packaging task made (NIS_PackagingTask: &lt;NISDataDir&gt;/&lt;guid&gt;.zip),
    /// the link of 070's NISUtils.DownloadUrl.
    /// </summary>
    public class PackageDownloadHandler : IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            Guid packageGuid;
            string file = Guid.TryParse(context.Request.QueryString["packageGuid"], out packageGuid)
                ? Path.Combine(Utils.NISDataDir, packageGuid + ".zip") : null;
            if (file == null || !File.Exists(file))
            {
                context.Response.StatusCode = 404;
                context.Response.Write("Package not found.");
                return;
            }
            context.Response.ContentType = "application/zip";
            context.Response.AddHeader("Content-Disposition", "attachment; filename=" + packageGuid + ".zip");
            context.Response.WriteFile(file);
        }
    }

    /// <summary>
    /// api/ExecutePackage (070's NISUtils.ExecuteUrl): a package zip posted as a file with the IDS session (sessionId) is
    /// saved under the NIS data folder and imported by an executing task (NIS_TaskManager.StartExecuting); the answer
    /// is the task's id.
    /// </summary>
    public class PackageExecuteHandler : IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.Files.Count == 0)
            {
                context.Response.StatusCode = 400;
                context.Response.Write("No package file.");
                return;
            }
            var taskManager = new NIS_TaskManager(context.Request["sessionId"]);
            Directory.CreateDirectory(Utils.NISDataDir);
            string file = Path.Combine(Utils.NISDataDir, Guid.NewGuid() + ".zip");
            context.Request.Files[0].SaveAs(file);
            context.Response.ContentType = "text/plain";
            context.Response.Write(taskManager.StartExecuting(file));
        }
    }
}
