// Stand-in for the TME web API (https://api.tme.eu/{category}/{method}.json, which 012's TMEApi calls; a setting of
// 012 points it at http://localhost:9780/tme/{0}/{1}.json): the authorization of an application. Auth/GetNonce gives
// a new nonce; the user's authorization of it (GET /tme/Authorize?Nonce=..., TME's web page in the real flow) gives a
// temporary token; Auth/Init with the nonce and that temporary token gives the API token, once. A nonce or temporary
// token it did not give is refused with HTTP 400 and TME's validation error (Error.Validation.TempToken.message).
// Nonces and tokens are kept in memory.
using System;
using System.Collections.Concurrent;
using System.Web;
using Newtonsoft.Json.Linq;

namespace StandIns.Tme
{
    public sealed class TmeHandler : IHttpHandler
    {
        /// <summary>Each nonce given out, with the temporary token its authorization gave (null until then).</summary>
        private static readonly ConcurrentDictionary<string, string> Nonces = new ConcurrentDictionary<string, string>();

        public bool IsReusable
        {
            get { return true; }
        }

        private static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }

        public void ProcessRequest(HttpContext context)
        {
            HttpRequest request = context.Request;
            string path = request.AppRelativeCurrentExecutionFilePath.TrimStart('~', '/');
            context.Response.ContentType = "application/json";
            if (request.HttpMethod == "POST" && path.Equals("Auth/GetNonce.json", StringComparison.OrdinalIgnoreCase))
            {
                string nonce = NewToken();
                Nonces[nonce] = null;
                Write(context, 200, new JObject { ["Status"] = "OK", ["Data"] = new JObject { ["Nonce"] = nonce } });
            }
            else if (request.HttpMethod == "POST" && path.Equals("Auth/Init.json", StringComparison.OrdinalIgnoreCase))
            {
                string nonce = request.Form["Nonce"] ?? "";
                string tempToken = request.Form["TempToken"] ?? "";
                string given;
                if (Nonces.TryGetValue(nonce, out given) && given != null && given == tempToken && Nonces.TryRemove(nonce, out given))
                {
                    Write(context, 200, new JObject { ["Status"] = "OK", ["Data"] = new JObject { ["Token"] = NewToken() } });
                }
                else
                {
                    Write(context, 400, new JObject
                    {
                        ["Status"] = "E_INPUT_PARAMS_VALIDATION_ERROR",
                        ["Data"] = new JArray(),
                        ["ErrorMessage"] = "Input parameters validation error.",
                        // TME's keys are "value" and "message"; 012 reads the error with DataContractJsonSerializer,
                        // which binds "Value" and "Message": both are given.
                        ["Error"] = new JObject { ["Validation"] = new JObject { ["TempToken"] = new JObject
                        {
                            ["value"] = tempToken,
                            ["message"] = "The temporary token is not valid for this nonce.",
                            ["Value"] = tempToken,
                            ["Message"] = "The temporary token is not valid for this nonce."
                        } } }
                    });
                }
            }
            else if (request.HttpMethod == "GET" && path.Equals("Authorize", StringComparison.OrdinalIgnoreCase) && Nonces.ContainsKey(request.QueryString["Nonce"] ?? ""))
            {
                string tempToken = NewToken();
                Nonces[request.QueryString["Nonce"]] = tempToken;
                context.Response.ContentType = "text/plain";
                context.Response.Write(tempToken);
            }
            else
            {
                context.Response.StatusCode = 404;
            }
        }

        private static void Write(HttpContext context, int status, JObject content)
        {
            context.Response.StatusCode = status;
            context.Response.TrySkipIisCustomErrors = true;
            context.Response.Write(content.ToString());
        }
    }
}
