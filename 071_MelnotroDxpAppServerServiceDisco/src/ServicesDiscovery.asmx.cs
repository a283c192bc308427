/*
 * Serves two SOAP web methods to clients of the application server. One reports how many bytes the
 * install and data folders hold. The other builds the list of service endpoint URLs a client
 * should call. Those URLs come from the per-product configuration and are rewritten so that their
 * port, scheme and host match the incoming request. On a sync slave, some of them are also pointed
 * at the sync master host. The list ends with the sync master URL and, when the settings service
 * reports it available, a license manager URL found by logging in as the system user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web;
using System.Web.Services;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using Melnotro.NetConfiguration.Classes.SSL;

namespace Melnotro.DxpAppServer.ServiceDiscovery
{
    /// <summary>
    /// Computes disk usage once, in the constructor. Each GetServerUsageInfo call therefore rescans
    /// the folders, and the serialized object carries the result in DiskSpaceUsed.
    /// </summary>
    public class ServerUsageInfo
    {
        public long DiskSpaceUsed { get; set; }

        public ServerUsageInfo()
        {
            DiskSpaceUsed = GetSpaceUsed();
        }

        /// <summary>
        /// Adds up the byte length of every file in all subfolders, so empty folders give 0. A
        /// missing folder makes the enumeration throw, and so does the web method that called it.
        /// </summary>
        private long GetSpaceUsed()
        {
            //avoid counting inner folders if DataPath inside install folder
            if (AppsServerConfigWrapper.Instance.DataPath.ToUpper().Contains(AppsServerConfigWrapper.Instance.RootFolder.ToUpper()))
            {
                // The test is a case-insensitive substring match. Example: with RootFolder C:\App
                // and DataPath C:\App\Data, the data files already lie in the root tree, so one
                // scan covers both.
                var dirInfo = new DirectoryInfo(AppsServerConfigWrapper.Instance.RootFolder);

                return dirInfo.EnumerateFiles("*", SearchOption.AllDirectories).Sum(fi => fi.Length);
            }

            var dataDir = new DirectoryInfo(AppsServerConfigWrapper.Instance.DataPath);
            var rootDir = new DirectoryInfo(AppsServerConfigWrapper.Instance.RootFolder);
            // The two trees are separate here, so the total is the root size plus the data size.
            return rootDir.EnumerateFiles("*", SearchOption.AllDirectories).Sum(fi => fi.Length) +
                   dataDir.EnumerateFiles("*", SearchOption.AllDirectories).Sum(fi => fi.Length);
        }
    }

    [WebService(Namespace = "http://melnotro.com/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class ServiceDiscovery : System.Web.Services.WebService
    {
        /// <summary>
        /// Pairs a ServiceKind code with a URL. GetServicesEndPoints rewrites ServiceUrl on this
        /// object in place before returning it.
        /// </summary>
        public class EndPointInfo
        {
            /// <summary>
            /// Protected, so that generated soap proxy does not use it.
            /// </summary>
            protected EndPointInfo() : this("", "") { }

            public EndPointInfo(string kind, string url)
            {
                ServiceKind = kind;
                ServiceUrl = url;
            }

            public string ServiceKind { get; set; }
            public string ServiceUrl { get; set; }
        }

        /// <summary>
        /// Codes that clients match against EndPointInfo.ServiceKind. Every code here can appear in
        /// the GetServicesEndPoints result when its URL is set, or always for SyncMaster.
        /// </summary>
        public static class ServiceKind
        {
            public const string Ids = "IDS";
            public const string Vault = "VAULT";
            public const string DataAcqusition = "DATAACQUISITION";
            public const string PartCatalog = "PARTCATALOG";
            public const string Security = "SECURITY";
            public const string Search = "SEARCH";
            public const string Pellelix = "PELLELIX";
            public const string AppRegistry = "APPREGISTRY";
            public const string TC2 = "TC2";
            public const string Projects = "PROJECTS";
            public const string Comments = "COMMENTS";
            public const string VCSService = "VCSSERVICE";
            public const string PushNotifications = "PUSH";
            public const string SimpleLockService = "SLS";
            public const string DataStorageService = "DSS";
            public const string NIS = "NIS";
            public const string MCADCS = "MCADCS";
            public const string TasksService = "TASKS";
            public const string PlmSyncService = "PLMSYNC";
            public const string UserManagement = "USERSUI";
            public const string TC2Console = "TC2UI";
            public const string ProjectsUI = "PROJECTSUI";
            public const string NISUI = "NISUI";
            public const string CatalogUI = "PARTCATALOGUI";
            public const string VaultExplorer = "VAULTUI";
            public const string LibraryService = "LIBRARY";
            public const string CloudVCSService = "CLOUDVCS";
            public const string CmPaymentService = "CMPAYMENT";
            public const string AdPaymentService = "ADPAYMENT";
            public const string TORBETORLicenseManagementService = "EVSLM";
            public const string SettingsService = "SETTINGS";
            public const string SearchTemplatesService = "SEARCHTEMPLATES";
            public const string SyncMaster = "SYNCMASTER";
        }

        /// <summary>
        /// Each call builds a new ServerUsageInfo, which walks both file trees on the request
        /// thread before replying.
        /// </summary>
        [WebMethod]
        public ServerUsageInfo GetServerUsageInfo()
        {
            return new ServerUsageInfo();
        }


        /// <summary>
        /// Gets the services end points.
        /// </summary>
        [WebMethod]
        public List<EndPointInfo> GetServicesEndPoints(string productName = "")
        {
            // epList gathers candidates in a fixed order. retList keeps only those that have a
            // URL, after rewriting, so clients see the same order with unset services left out.
            var epList = new List<EndPointInfo>();
            var retList = new List<EndPointInfo>();
            // Set on the shared wrapper before any of the ForProduct lookups below.
            AppsServerConfigWrapper.CheckSSL = true;

            // Each entry reads its URL from the configuration chosen by productName, which is
            // empty when the client omits it.
            epList.Add(new EndPointInfo(ServiceKind.Ids, AppsServerConfigWrapper.ForProduct(productName).IndetityServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.Vault, AppsServerConfigWrapper.ForProduct(productName).VaultServiceUrl));

            epList.Add(new EndPointInfo(ServiceKind.DataAcqusition, AppsServerConfigWrapper.ForProduct(productName).DataAcqusitionServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.PartCatalog, AppsServerConfigWrapper.ForProduct(productName).CatalogServerUrl));
            epList.Add(new EndPointInfo(ServiceKind.Security, AppsServerConfigWrapper.ForProduct(productName).SecurityServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.Search, AppsServerConfigWrapper.ForProduct(productName).SearchServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.AppRegistry, AppsServerConfigWrapper.ForProduct(productName).AppRegistryServiceUrl));

            epList.Add(new EndPointInfo(ServiceKind.TC2, AppsServerConfigWrapper.ForProduct(productName).TC2ServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.Projects, AppsServerConfigWrapper.ForProduct(productName).ProjectsServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.Comments, AppsServerConfigWrapper.ForProduct(productName).CommentsServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.VCSService, AppsServerConfigWrapper.ForProduct(productName).VCSManagementServiceUrl));
            // Push, lock and MCADCS URLs pass through RedirectToSyncMaster, so on a slave server
            // they name the master host.
            epList.Add(new EndPointInfo(ServiceKind.PushNotifications, RedirectToSyncMaster(AppsServerConfigWrapper.ForProduct(productName).PushServiceUrl)));
            epList.Add(new EndPointInfo(ServiceKind.SimpleLockService, RedirectToSyncMaster(AppsServerConfigWrapper.ForProduct(productName).SimpleLockServiceUrl)));
            epList.Add(new EndPointInfo(ServiceKind.DataStorageService, AppsServerConfigWrapper.ForProduct(productName).DataStorageServiceURL));
            epList.Add(new EndPointInfo(ServiceKind.NIS, AppsServerConfigWrapper.ForProduct(productName).NISServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.MCADCS, RedirectToSyncMaster(AppsServerConfigWrapper.ForProduct(productName).MCADCSServiceUrl)));

            epList.Add(new EndPointInfo(ServiceKind.UserManagement, AppsServerConfigWrapper.ForProduct(productName).UserManagementUrl));
            epList.Add(new EndPointInfo(ServiceKind.TC2Console, AppsServerConfigWrapper.ForProduct(productName).TC2ConsoleUrl));
            epList.Add(new EndPointInfo(ServiceKind.ProjectsUI, AppsServerConfigWrapper.ForProduct(productName).ProjectsUIUrl));
            epList.Add(new EndPointInfo(ServiceKind.NISUI, AppsServerConfigWrapper.ForProduct(productName).NISConsoleUrl));
            epList.Add(new EndPointInfo(ServiceKind.CatalogUI, AppsServerConfigWrapper.ForProduct(productName).CatalogUIUrl));
            epList.Add(new EndPointInfo(ServiceKind.VaultExplorer, AppsServerConfigWrapper.ForProduct(productName).VaultExplorerUrl));

            epList.Add(new EndPointInfo(ServiceKind.LibraryService, AppsServerConfigWrapper.ForProduct(productName).LibraryServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.CloudVCSService, AppsServerConfigWrapper.ForProduct(productName).CloudVCSServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.CmPaymentService, AppsServerConfigWrapper.ForProduct(productName).PaymentsServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.Pellelix, AppsServerConfigWrapper.ForProduct(productName).PellelixServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.TasksService, AppsServerConfigWrapper.ForProduct(productName).TasksServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.AdPaymentService, AppsServerConfigWrapper.ForProduct(productName).PaymentsAdServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.PlmSyncService, AppsServerConfigWrapper.ForProduct(productName).PlmSyncServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.SettingsService, AppsServerConfigWrapper.ForProduct(productName).SettingsServiceUrl));
            epList.Add(new EndPointInfo(ServiceKind.SearchTemplatesService, AppsServerConfigWrapper.ForProduct(productName).SearchTemplatesServiceUrl));
            foreach (var endPointInfo in epList)
            {
                // Entries with a null or empty URL are dropped. Any other value must parse as an
                // absolute Uri, or the whole call throws.
                if (!string.IsNullOrEmpty(endPointInfo.ServiceUrl))
                {
                    var url = endPointInfo.ServiceUrl;
                    var uri = new Uri(url);

                    // The request port is compared as text with the configured ports, so those
                    // settings must be plain numbers such as 80 or 443.
                    bool isNonSecureConfigured = HttpContext.Current.Request.Url.Port.ToString().Equals(AppsServerConfigWrapper.Instance.Port);
                    bool isSecureConfigured = HttpContext.Current.Request.Url.Port.ToString().Equals(AppsServerConfigWrapper.Instance.HttpsPort);
                    // Marks URLs aimed at this server's own HTTP or HTTPS port. URLs on other
                    // ports keep their port.
                    bool isAppsServerUrl = uri.Port.ToString() == AppsServerConfigWrapper.Instance.Port || uri.Port.ToString() == AppsServerConfigWrapper.Instance.HttpsPort;

                    // Example: Port is 80, HttpsPort is 443, the request arrives on 443 and the
                    // URL uses port 80. The ports differ and 80 belongs to this server, so the
                    // text 80 becomes 443.
                    if (HttpContext.Current.Request.Url.Port != uri.Port)
                    {
                        if (isAppsServerUrl)
                        {
                            url = url.Replace(uri.Port.ToString(), HttpContext.Current.Request.Url.Port.ToString());
                        }
                    }
                    // The scheme is swapped only when the request itself came in on a configured
                    // port. Continuing the example, http becomes https.
                    if (!HttpContext.Current.Request.Url.Scheme.Equals(uri.Scheme))
                    {
                        if (isNonSecureConfigured || isSecureConfigured)
                        {
                            url = url.Replace(uri.Scheme, HttpContext.Current.Request.Url.Scheme);
                        }
                    }

                    // Runs after the port and scheme changes and replaces localhost with the
                    // SERVER_NAME server variable, so the client gets the host name it used.
                    url = url.Replace("localhost", HttpContext.Current.Request.ServerVariables["SERVER_NAME"]);
                    endPointInfo.ServiceUrl = url;
                    retList.Add(endPointInfo);
                }
            }
            // Added after filtering, so this entry is never rewritten and is present even when its
            // URL is empty.
            retList.Add(new EndPointInfo(ServiceKind.SyncMaster, AppsServerConfigWrapper.Instance.MasterSyncAgentUrl));

            // Contacts the identity and settings services on every request, so any exception there
            // fails the whole endpoint list.
            var licenseManagerURL = GetLicenseManagerUrl();
            if (!string.IsNullOrEmpty(licenseManagerURL))
            {
                retList.Add(new EndPointInfo(ServiceKind.TORBETORLicenseManagementService, licenseManagerURL.Replace("localhost", HttpContext.Current.Request.ServerVariables["SERVER_NAME"])));
            }
            return retList;
        }

        /// <summary>
        /// Logs in to the identity service as the configured system user and reads the license
        /// manager settings with that session. Returns empty when the availability setting is
        /// missing or false. bool.Parse throws on any text other than true or false.
        /// </summary>
        private string GetLicenseManagerUrl()
        {
            var idsClient = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            var loginResult = idsClient.Login(AppsServerConfigWrapper.Instance.SystemUserName, AppsServerConfigWrapper.Instance.SystemUserPassword, true);
            // The login session is kept on the client and handed to the settings client, which
            // needs it to read settings.
            idsClient.SessionID = loginResult.SessionId;
            var settingsClient = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServiceUrl, idsClient.SessionID);
            var keysNeeded = new[] { LicenseManagerConstants.LicenseManagerMode, LicenseManagerConstants.LicenseManagerPort, LicenseManagerConstants.LicenseServiceAvailabilityState, LicenseManagerConstants.LicenseManagerUrl };
            var returnedSettings = settingsClient.GetSettings(keysNeeded);
            if (!returnedSettings.ContainsKey(LicenseManagerConstants.LicenseServiceAvailabilityState) ||
                !bool.Parse(returnedSettings[LicenseManagerConstants.LicenseServiceAvailabilityState]))
            {
                return string.Empty;
            }
            // Once the service is marked available, both URL and port must be present, or the
            // method throws.
            if (!returnedSettings.ContainsKey(LicenseManagerConstants.LicenseManagerUrl) ||
                !returnedSettings.ContainsKey(LicenseManagerConstants.LicenseManagerPort))
            { 
                throw new ApplicationException("License manager url and port is not configured.");
            }
            // Example: a URL value naming a host, port 5000 and LMServiceRelativeUrl /lm give the
            // host, then :5000, then /lm. The caller then swaps localhost for the server name.
            return returnedSettings[LicenseManagerConstants.LicenseManagerUrl] + ":" + returnedSettings[LicenseManagerConstants.LicenseManagerPort] + AppsServerConfigWrapper.Instance.LMServiceRelativeUrl;
        }

        /// <summary>
        /// True only when SyncAgentMode equals Slave, ignoring case. Any other value counts as not
        /// a slave.
        /// </summary>
        private bool IsSyncSlaveMode { get { return AppsServerConfigWrapper.Instance.SyncAgentMode.Equals("Slave", StringComparison.OrdinalIgnoreCase); } }

        /// <summary>
        /// Outside slave mode the URL is returned unchanged, even when null or empty. In slave mode
        /// both it and MasterSyncAgentUrl must parse as absolute URIs. The result keeps the scheme,
        /// port, path and query but takes the master's host. Example: scheme https, port 8443, path
        /// /push and master host sync01 give https, sync01, 8443 and /push.
        /// </summary>
        private string RedirectToSyncMaster(string url)
        {
            if (!IsSyncSlaveMode)
            {
                return url;
            }
            var master = new Uri(AppsServerConfigWrapper.Instance.MasterSyncAgentUrl).Host;
            var urlObj = new Uri(url);
            return string.Format("{0}://{1}:{2}{3}", urlObj.Scheme, master, urlObj.Port, urlObj.PathAndQuery);
        }
    }
}
