/*
 * Holds helpers for reading the current session id and for building a project's repository URL.
 */
using System;
using System.Web;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.ProjectsManagement.Classes
{
    public static class Utils
    {
        public static string SessionId
        {
            get 
            {
                IDSPrincipal idsUser = IDSUtils.CurrentUser();
                // Returns an empty string, not null, when there is no current user.
                return idsUser == null ? string.Empty : idsUser.SessionID;
            }
        }

        public static string MakeProjectUrl(string repositoryUrl, string projectRepositoryPath)
        {
            if (string.IsNullOrEmpty(repositoryUrl) || string.IsNullOrEmpty(projectRepositoryPath)) return string.Empty;

            var host = new Uri(repositoryUrl).Host;
            if (host.Equals("localhost", StringComparison.InvariantCultureIgnoreCase))
            {
                repositoryUrl = repositoryUrl.Replace("localhost", System.Web.HttpContext.Current.Request.Url.Host);
            }

            // Adds the missing slash, so svn + proj/a gives svn/proj/a.
            if (!repositoryUrl.EndsWith("/")) repositoryUrl += "/";
            return repositoryUrl + projectRepositoryPath;
        }
    }
}
