// Stand-in for the Vault server's HTTP front (<vault>/Services/, LocalVault.ini's VaultServiceUrl): SOAP calls of
// VaultPort (POST), script execution (PUT ExecuteScript, ExecuteScriptAsync?SessionID=), image upload (PUT
// UploadImage?sessionhandle=&key=, answered "OK" as 055 expects) and the downloads of released data and images.
using System;
using System.IO;
using System.Web;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace StandIns.Vault
{
    public sealed class VaultHandler : IHttpHandler
    {
        private static readonly SoapEndpoint Soap = new SoapEndpoint(typeof(VaultPort), new VaultService());

        static VaultHandler()
        {
            NLogHelper.ConfigurateLogger("Vault");
        }

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            HttpRequest request = context.Request;
            string path = request.AppRelativeCurrentExecutionFilePath.TrimStart('~', '/');
            string operation = path.StartsWith("Services", StringComparison.OrdinalIgnoreCase) ? path.Substring(8).TrimStart('/') : null;
            try
            {
                if (operation == "" && request.HttpMethod == "POST")
                {
                    Soap.Process(context);
                }
                else if ((operation == "ExecuteScript" || operation == "ExecuteScriptAsync") && (request.HttpMethod == "PUT" || request.HttpMethod == "POST"))
                {
                    var body = new MemoryStream();
                    request.InputStream.CopyTo(body);
                    var parts = VaultScripts.ReadMultipart(body.ToArray(), request.ContentType ?? "");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.Write(operation == "ExecuteScript" ? VaultScripts.Execute(parts) : VaultScripts.ExecuteAsync(parts, request.QueryString["SessionID"]));
                }
                else if (operation == "UploadImage" && request.HttpMethod == "PUT")
                {
                    context.Response.ContentType = "text/plain";
                    if (string.IsNullOrEmpty(request.QueryString["sessionhandle"]))
                    {
                        context.Response.Write("Invalid session.");
                        return;
                    }
                    VaultFiles.SaveImage(request.QueryString["key"], request.InputStream);
                    context.Response.Write("OK");
                }
                else if (operation == "Download" && request.HttpMethod == "GET")
                {
                    VaultFiles.SendRevisionData(context.Response, request.QueryString["RevisionGUID"]);
                }
                else if (operation != null && operation.StartsWith("Images/", StringComparison.OrdinalIgnoreCase) && request.HttpMethod == "GET")
                {
                    VaultFiles.SendImage(context.Response, Uri.UnescapeDataString(operation.Substring(7)));
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Error("Vault " + request.HttpMethod + " " + path + ": " + ex.Message, ex);
                context.Response.StatusCode = 500;
                context.Response.ContentType = "text/plain";
                context.Response.Write(ex.Message);
            }
        }
    }
}
