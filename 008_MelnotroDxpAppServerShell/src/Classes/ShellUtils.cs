/*
 * Collects static helpers for the shell: rendering errors through ErrorController, deriving admin
 * status and permissions from the session's cached IDS login result, and validating the IDS
 * session. It also registers the embedded-resource route, checks the browser, and rebuilds
 * configured URLs so they use the scheme, host and port of the current request. Most members read
 * HttpContext.Current or SessionManager, so they work only inside a request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Routing;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.DxpAppServer.Shell.Controllers;
using Melnotro.Sdk.DxpAppServer.Web;
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    public static class ShellUtils
    {
        public static void ExceptionHandling(Exception lastError)
        {
            string fullMessage;
            string shortMessage;
            int statusCode;
            // A null error still renders the error page, as a 500 with a fixed message.
            if (lastError == null)
            {
                fullMessage = "ExceptionHandling - Undefined exception";
                shortMessage = "ExceptionHandling - Undefined exception";
                statusCode = 500;
            }
            else
            {
                fullMessage = NLogHelper.GetExceptionDetails(lastError);
                shortMessage = lastError.Message;
                // The type comparison is exact: only a plain HttpException supplies its own status
                // code, while subclasses and all other exceptions give 500.
                if (lastError.GetType() == typeof (HttpException))
                {
                    var httpException = (HttpException) lastError;
                    statusCode = httpException.GetHttpCode();
                }
                else
                {
                    statusCode = 500;
                }
            }

            HttpContextBase context = new HttpContextWrapper(HttpContext.Current);
            var data = new RouteData();
            data.Values.Add("controller", "Error");
            data.Values.Add("action", "Index");
            data.Values.Add("statusCode", statusCode);
            data.Values.Add("fullMessage", fullMessage);
            data.Values.Add("shortMessage", shortMessage);
            // The route key names, including the spelling "isAjaxRequet", must match the parameter
            // names of ErrorController.Index so that model binding fills them.
            data.Values.Add("isAjaxRequet", new HttpRequestWrapper(HttpContext.Current.Request).IsAjaxRequest());
            IController newController = new ErrorController();
            RequestContext requestContext = new RequestContext(context, data);
            // The controller runs directly on the current context instead of through a redirect,
            // so its response carries the chosen status code.
            newController.Execute(requestContext);
        }

        public static bool CheckIsAdmin()
        {
            var loginResult = Shell.Classes.SessionManager.IdsLoginResult;
            // A user is admin when one of their groups has a "Name" entry equal to
            // "Administrators"; each group is a list of name/value pairs. A missing login result
            // means not admin.
            if (loginResult != null)
            {
                for (int i = 0; i < loginResult.User.Groups.Count(); i++)
                {
                    var adminsGroupName = loginResult.User.Groups[i].FirstOrDefault(p => p.Name == "Name");
                    if (adminsGroupName != null && adminsGroupName.Value == "Administrators")
                        return true;
                }
            }
            return false;
        }

        public static bool CheckIsTORBETORUnlicensed()
        {
            var loginResult = Shell.Classes.SessionManager.IdsLoginResult;
            // True when the login result lists no allowed features, whether the list is null or
            // empty.
            return loginResult.AllowedFeatures == null || !loginResult.AllowedFeatures.Any();
        }

        public static string GetCurrentUserId()
        {
            var loginResult = Shell.Classes.SessionManager.IdsLoginResult;
            if (loginResult != null)
            {
                return loginResult.User.UserId;
            }
            return string.Empty;
        }

        public static HashSet<string> GetCurrentUserPermissions()
        {
            // Non-admins get an empty set, and so does every user while VaultUtils.IsSlaveMode is
            // set; otherwise admins get the nine fixed permission strings.
            if (!CheckIsAdmin() || VaultCommon.VaultUtils.IsSlaveMode)
            {
                return new HashSet<string>();
            }
            else
            {
                return new HashSet<string>
                {
                    "user.add", 
                    "user.edit",
                    "user.delete",
                    "session.remove", 
                    "user.addToGroup", 
                    "role.add",
                    "role.edit", 
                    "role.delete",
                    "ldap.add"
                };
            }
        }

        /// <summary>
        /// Rebuilds the permission set, and so rereads the session, on every call. The extension
        /// overload below checks a set the caller already holds.
        /// </summary>
        public static bool HasAccess(string permission)
        {
            return GetCurrentUserPermissions().Contains(permission);
        }

        public static bool HasAccess(this HashSet<string> permissions, string permission)
        {
            return permissions.Contains(permission);
        }

        public static Melnotro.Sdk.DxpAppServer.IDSLoginResult GetIdsLoginResultForCurrentUser()
        {
            if (IDSUtils.CurrentUser() == null)
            {
                return null;
            }
            // Asks the IDS client to validate the current user's session ID; SessionManager caches
            // what comes back.
            return IDSUtils.CurrentProvider().IDSClient.ValidateSession(IDSUtils.CurrentUser().SessionID);
        }

        public static void RegisterCommonRoutes(RouteCollection routes)
        {
            // Maps "Shell/{file}" to ResourcesController.GetResource with EmbeddedLocation.Shell,
            // searching only the shell's controllers namespace.
            routes.MapRoute(
                "Shell",
                "Shell/{file}",
                new { controller = "Resources", action = "GetResource", file = UrlParameter.Optional, embeddedLocation = Classes.Bundles.EmbeddedLocation.Shell },
                new[] { "Melnotro.DxpAppServer.Shell.Controllers" }
            );
        }

        public static bool IsBrowserSupported()
        {
            var browserInfo = HttpContext.Current.Request.Browser;
            // Only Internet Explorer below major version 9 is rejected, under either browser name;
            // every other browser passes.
            if ((browserInfo.Browser == "IE" || browserInfo.Browser == "InternetExplorer") && browserInfo.MajorVersion < 9)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// If url properties if localhost, will replace localhost with host/port from request (e.g. with IP if request was sent via server's IP)
        /// </summary>
        public static string ReplaceLocalhostInUrl(string url)
        {
            // UriBuilder will not acccept URLs where host = "", so we create arbitrary URI, then replace all properties
            UriBuilder builder = new UriBuilder(url)
            {
                Host = HttpContext.Current.Request.Url.Host,
                Port = HttpContext.Current.Request.Url.Port,
                Scheme = HttpContext.Current.Request.Url.Scheme,
            };
            // The path and query of url are kept, but the scheme, host and port always come from
            // the current request, whatever url held.
            return builder.ToString();
        }

        public static string SetUrlHostToRequestedHostName(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            string webServiceUrl = AppsServerConfigWrapper.Instance.WebServiceUrl;

            string webServiceUrlDefaultHost = string.Format("http://{0}/", webServiceUrl);
            UriBuilder builder1 = new UriBuilder(webServiceUrlDefaultHost)
            {
                Host = HttpContext.Current.Request.Url.Host,
                Port = HttpContext.Current.Request.Url.Port,
                Scheme = HttpContext.Current.Request.Url.Scheme,
            };

            var newWebServiceUrl = builder1.ToString();

            return value.Replace(webServiceUrlDefaultHost, newWebServiceUrl.ToString());

        }

        public static string GetRevisionStateTrueColor(string value)
        {
            // An eight-character value has its first two characters skipped, and the three
            // two-character pairs that follow are returned in reverse order. For example, "112233"
            // gives "332211" and "00AABBCC" gives "CCBBAA"; values shorter than six characters
            // throw.
            var ctrlChars = value.Length == 8 ? 2 : 0;
            return value.Substring(ctrlChars + 4, 2) + value.Substring(ctrlChars + 2, 2) + value.Substring(ctrlChars, 2);
        }

        public static string GetVaultVersion()
        {
            string version = "Vault ";
            // Builds the text from the "Melnotro Vault" product entry as "Vault " plus its value,
            // or gives "Vault unknown version" when the entry is missing.
            if (AppsServerConfigWrapper.Instance.Products.ContainsKey("Melnotro Vault"))
            {
                version += AppsServerConfigWrapper.Instance.Products["Melnotro Vault"];
            }
            else
            {
                version += "unknown version";
            }
            return version;
        }

        public static string GetLoginUrl()
        {
            // Only the path of this literal survives; the scheme, host and port are taken from the
            // current request.
            string loginUrl = "http://localhost:9780/shell/account/login";
            UriBuilder builder = new UriBuilder(loginUrl)
            {
                Host = HttpContext.Current.Request.Url.Host,
                Port = HttpContext.Current.Request.Url.Port,
                Scheme = HttpContext.Current.Request.Url.Scheme,
            };
            return builder.ToString();
        }

        public static string GetShellUrl()
        {
            String shellUrl = AppsServerConfigWrapper.Instance.ShellUrl;
            UriBuilder builder = new UriBuilder(shellUrl)
            {
                Host = HttpContext.Current.Request.Url.Host,
                Port = HttpContext.Current.Request.Url.Port,
                Scheme = HttpContext.Current.Request.Url.Scheme,
            };
            return builder.ToString();
        }

        public static string GetBrowserNotSupportedUrl()
        {
            Uri shellUrl = new Uri(GetShellUrl());
            // Appends "Account/OldBrowser" to the shell URL after it has been rebuilt on the
            // request's host.
            return string.Format("{0}/{1}", shellUrl, "Account/OldBrowser");
        }
    }
}
