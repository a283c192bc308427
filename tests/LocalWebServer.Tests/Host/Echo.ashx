<%@ WebHandler Language="C#" Class="Echo" %>
using System.IO;
using System.Web;

public class Echo : IHttpHandler
{
    public bool IsReusable { get { return true; } }

    public void ProcessRequest(HttpContext context)
    {
        context.Response.ContentType = "text/plain";
        context.Response.Write(context.Request.HttpMethod + " " + context.Request.PathInfo + " " + context.Request["name"] + " " + new StreamReader(context.Request.InputStream).ReadToEnd());
    }
}
