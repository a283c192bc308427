/*
 * Keeps per-user data in the ASP.NET session for the NIS UI: the cloud session id and user name,
 * the cloud products available to that session, and installation features per product version.
 * Each cache is created on first use under its own session key and is filled from the repositories
 * only when an entry is missing; nothing here refreshes or removes entries. Every member goes
 * through HttpContext.Current, so it works only during a request with session state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.NIS.UI.Classes
{
    public class SessionManager
    {
        private static object syncRoot = new object();

        /// <summary>
        /// Creates the session dictionary on first access; entries are keyed by cloud session id.
        /// </summary>
        private static Dictionary<string, ASR_Product[]> AcquiredItems
        {
            get
            {
                var acquiredItems = (Dictionary<string, ASR_Product[]>) HttpContext.Current.Session["NIS_CloudItems"];
                if (acquiredItems == null)
                {
                    acquiredItems = new Dictionary<string, ASR_Product[]>();
                    HttpContext.Current.Session["NIS_CloudItems"] = acquiredItems;
                }
                return acquiredItems;
            }
        }

        /// <summary>
        /// Asks the NIS repository for the cloud session id tied to the current user's session,
        /// resolves its user name, and then returns the cached products for that id, fetching them
        /// on the first call. An empty id returns an empty list along with an empty user name.
        /// </summary>
        public static IEnumerable<ASR_Product> GetCloudItems(INisRepository nisRepository, IAppRegistryRepository appRegistryRepository, out string cloudUserName, out string errorMes)
        {
            var cloudSessionId = nisRepository.GetCloudSessionId(out errorMes, IDSUtils.CurrentUser().SessionID);
            cloudUserName = GetCloudUserNameBySessionid(cloudSessionId);
            if (string.IsNullOrEmpty(cloudSessionId))
            {
                return new List<ASR_Product>();
            }

            if (!AcquiredItems.ContainsKey(cloudSessionId))
            {
                AcquiredItems.Add(cloudSessionId, appRegistryRepository.GetAvailableProducts(cloudSessionId, -1, true));
            }
            return AcquiredItems[cloudSessionId];
        }

        /// <summary>
        /// Results are materialized with ToList, so enumerating the cached value never calls the
        /// repository again. A null productVersionGuid throws from the dictionary.
        /// </summary>
        public static IEnumerable<InstallationFeature> GetInstallationFeatures(INisRepository nisRepository,
            string productVersionGuid)
        {
            var displayElements = (Dictionary<string, IEnumerable<InstallationFeature>>)
                HttpContext.Current.Session["NIS_InstallationFeatures"];
            if (displayElements == null)
            {
                displayElements = new Dictionary<string, IEnumerable<InstallationFeature>>();
                HttpContext.Current.Session["NIS_InstallationFeatures"] = displayElements;
            }

            if (!displayElements.ContainsKey(productVersionGuid))
            {
                displayElements[productVersionGuid] =
                    nisRepository.GetInstallationFeatures(IDSUtils.CurrentUser().SessionID,
                        productVersionGuid).ToList();
            }
            return displayElements[productVersionGuid];
        }

        private static string CloudSessionId 
        {
            get { return (string) HttpContext.Current.Session["NIS_CloudSessionId"]; }
            set { HttpContext.Current.Session["NIS_CloudSessionId"] = value; }
        }

        public static string CloudUserName
        {
            get { return (string)HttpContext.Current.Session["NIS_CloudUserName"]; }
            set { HttpContext.Current.Session["NIS_CloudUserName"] = value; }
        }

        public static void AddCloudUserName(string cloudSessionId, string cloudUserName)
        {
            CloudSessionId = cloudSessionId;
            CloudUserName = cloudUserName;
        }

        /// <summary>
        /// Uses the stored name when the id matches the stored session id. Otherwise it validates
        /// the id with the cloud identity service and overwrites both stored values with what the
        /// service returns.
        /// </summary>
        public static string GetCloudUserNameBySessionid(string cloudSessionId)
        {
            if(string.IsNullOrEmpty(cloudSessionId))
            {
                return string.Empty;
            }
            if(cloudSessionId == CloudSessionId && !string.IsNullOrEmpty(CloudUserName))
            {
                return CloudUserName;
            }
            var cloudIds = NISUtils.GetCloudIdsClient();
            var sessionInfo = cloudIds.ValidateSession(cloudSessionId);
            AddCloudUserName(sessionInfo.SessionId, sessionInfo.User.UserName);
            return CloudUserName;
        }
    }
}
