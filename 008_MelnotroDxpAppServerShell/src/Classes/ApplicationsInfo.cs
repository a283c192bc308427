/*
 * Decides which applications the shell may show, from a fixed table keyed by application path.
 * Each entry holds three strings: "1" at index 0 marks an admin-only application, index 1 names a
 * feature the user must have (empty means none needed), and "1" at index 2 lets the application
 * show when no feature list is available.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    public static class ApplicationsInfo
    {
        private static readonly Dictionary<string, string[]> AppInfo;

        static ApplicationsInfo()
        {
            AppInfo = new Dictionary<string, string[]>()
                {
                    {"/shell", new[] {"0", string.Empty, "1"}},
                    {"/shell/stream", new[] {"0", string.Empty, "0"}},
                    {"/usermanagement", new[] {"0", string.Empty, "1"}},
                    {"/vaultexplorer", new[] {"0", string.Empty, "0"}},
                    {"/partrequestsmanagement", new[] {"0", string.Empty, "0"}},
                    {"/projectsmanagement", new[] {"0", "Melnotro_Vault_Managed_Projects", "0"}},
                    {"/vcsmanagement", new[] {"1", "Melnotro_Vault_Integrated_SVN", "0"}},
                    {"/catalogmanagement", new[] {"1", "Melnotro_Vault_Supply_Chain", "0"}},
                    {"/tc2console", new[] {"1", "Melnotro_Vault_TC2", "0"}},
                    {"/nisconsole", new[] {"1", "Melnotro_Vault_Network_Installation_Service", "0"}},
                    {"/usermanagement/Status", new[] {"1", string.Empty, "0"}},
                    {"/shell/settings", new[] {"1", string.Empty, "1"}},
                    {"/licensemanagerui", new[] {"1", string.Empty, "1"}}
                };
        }

        /// <summary>
        /// Example: "/projectsmanagement" for a non-admin whose features include
        /// "Melnotro_Vault_Managed_Projects" passes the admin check and finds the feature, so true;
        /// with an empty list it is false because index 2 is "0". Unknown paths always give false,
        /// and keys match case-sensitively.
        /// </summary>
        public static bool CanShow(string url, List<string> features, bool isAdmin)
        {
            if (features == null || !features.Any())
            {
                return AppInfo.ContainsKey(url) && AppInfo[url][2] == "1" && (isAdmin || AppInfo[url][0] == "0");
            }
            if (AppInfo.ContainsKey(url))
            {
                if (isAdmin || AppInfo[url][0] == "0")
                {
                    return string.IsNullOrEmpty(AppInfo[url][1]) || features.ToList().Exists(m => m == AppInfo[url][1]);
                }
            }
            return false;
        }

        public static bool IsAdminApp(string applicationPath)
        {
            return AppInfo.ContainsKey(applicationPath) && AppInfo[applicationPath][0] == "1";
        }
    }
}
