/*
 * Reads the App Server's settings from an ini file that is parsed once, in the constructor, into
 * an IniData tree. Every property reads that tree again on each access through GetValue, so
 * nothing is cached. GetValue treats a missing or blank key as its default and trims the rest;
 * GetPath, GetBool and GetEnum build on it. A per-product copy shares the same IniData and only
 * changes where GetServiceUrl looks first. ConnectionString and CreateConnection build the
 * database access for whichever DbType is configured.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using IniParser;
using IniParser.Model;
using Melnotro.NetConfiguration.Classes.SSL;
using Melnotro.NetConfiguration.Constants;
using Melnotro.NetConfiguration.Enums;
using Melnotro.NetConfiguration.Interfaces;
using Oracle.DataAccess.Client;

namespace Melnotro.NetConfiguration.Classes
{
    /// <summary>
    /// The App Server's settings, read from LocalVault.ini: [General], [Database], [SyncAgent], [Products] and the
    /// service URLs of [Services]. A key that is missing reads as an empty string or the default named at its
    /// property. Relative paths are taken from the folder of the ini file (the install folder).
    /// </summary>
    public class AppsServerConfig : IConfigSectionProvider
    {
        /// <summary>
        /// Used when DbLocation has no usable port after its last colon; see SplitLocation.
        /// </summary>
        private const int DefaultFirebirdPort = 3050;

        /// <summary>
        /// Shared by reference with every per-product copy made by the protected constructor.
        /// </summary>
        private readonly IniData data;
        /// <summary>
        /// Absolute folder of the ini file. GetPath resolves relative settings against it instead
        /// of the process's working folder.
        /// </summary>
        private readonly string iniFolder;
        /// <summary>
        /// Null for the main configuration. When set, GetServiceUrl looks in
        /// [Services.&lt;productName&gt;] before [Services].
        /// </summary>
        private readonly string productName;

        public AppsServerConfig(string iniFilePath)
        {
            // Checked before parsing, so the error names the path that was looked for.
            if (!File.Exists(iniFilePath))
            {
                throw new FileNotFoundException(string.Format("The App Server configuration file '{0}' was not found.", iniFilePath), iniFilePath);
            }
            data = new FileIniDataParser().ReadFile(iniFilePath, Encoding.UTF8);
            // GetFullPath runs first, so a relative ini path still yields an absolute folder.
            iniFolder = Path.GetDirectoryName(Path.GetFullPath(iniFilePath));
        }

        /// <summary>
        /// The settings of <paramref name="source"/> as one product sees them: its section [Services.&lt;product&gt;]
        /// overrides the URLs of [Services].
        /// </summary>
        protected internal AppsServerConfig(AppsServerConfig source, string productName)
        {
            data = source.data;
            iniFolder = source.iniFolder;
            this.productName = productName;
        }

        #region [General]

        /// <summary>
        /// With the ini in C:\App and no RootFolder key, "." combines and normalizes to C:\App.
        /// </summary>
        public string RootFolder { get { return GetPath(ConfigSections.General, "RootFolder", "."); } }
        public string DataPath { get { return GetPath(ConfigSections.General, "DataPath", "Data"); } }
        /// <summary>
        /// The default is built from DataPath, so the index follows a moved data folder. With no
        /// keys and the ini in C:\App, the result is C:\App\Data\SearchIndex.
        /// </summary>
        public string IndexBasePath { get { return GetPath(ConfigSections.General, "IndexBasePath", Path.Combine(DataPath, "SearchIndex")); } }
        /// <summary>
        /// Kept as text. The default "9780" also makes the default of WebServiceUrl.
        /// </summary>
        public string Port { get { return GetValue(ConfigSections.General, "Port", "9780"); } }
        public string HttpsPort { get { return GetValue(ConfigSections.General, "HttpsPort"); } }
        /// <summary>
        /// Matched case-insensitively; an empty or unknown value gives Http.
        /// </summary>
        public PreferredProtocol PreferredProtocol { get { return GetEnum(ConfigSections.General, "PreferredProtocol", PreferredProtocol.Http); } }

        /// <summary>
        /// Host and port of the App Server, without a scheme (e.g. "localhost:9780").
        /// </summary>
        public string WebServiceUrl { get { return GetValue(ConfigSections.General, "WebServiceUrl", "localhost:" + Port); } }

        /// <summary>
        /// Host name the push (web socket) clients connect to.
        /// </summary>
        public string PushDomain { get { return GetValue(ConfigSections.General, "PushDomain", "localhost"); } }

        public ConfigMode ConfigMode { get { return GetEnum(ConfigSections.General, "ConfigMode", ConfigMode.Enterprise); } }
        public string SystemUserName { get { return GetValue(ConfigSections.General, "SystemUserName"); } }

        /// <summary>
        /// The system user's password as IDS stores it (its hash).
        /// </summary>
        public string SystemUserPassword { get { return GetValue(ConfigSections.General, "SystemUserPassword"); } }

        public TimeSpan SessionCacheLifeTime
        {
            get
            {
                TimeSpan value;
                // The value goes through TimeSpan.TryParse, so "00:30:00" gives 30 minutes and a
                // bare number such as "30" reads as days. Anything unparsable gives 20 minutes.
                return TimeSpan.TryParse(GetValue(ConfigSections.General, "SessionCacheLifeTime"), out value) ? value : TimeSpan.FromMinutes(20);
            }
        }

        public string LogLevel { get { return GetValue(ConfigSections.General, "LogLevel"); } }
        public string FileStorageType { get { return GetValue(ConfigSections.General, "FileStorageType"); } }
        public string PluginSleepInterval { get { return GetValue(ConfigSections.General, "PluginSleepInterval"); } }
        /// <summary>
        /// Only "true" or "false", in any case, parse here. "1" or "yes" fall back to the default.
        /// </summary>
        public bool AllowStartWildcards { get { return GetBool(ConfigSections.General, "AllowStartWildcards", false); } }
        public bool VcsSync { get { return GetBool(ConfigSections.General, "VcsSync", true); } }

        /// <summary>
        /// Path of the License Manager service, appended to its URL and port.
        /// </summary>
        public string LMServiceRelativeUrl { get { return GetValue(ConfigSections.General, "LMServiceRelativeUrl"); } }

        #endregion

        #region [SyncAgent]

        public string SyncAgentMode { get { return GetValue(ConfigSections.SyncAgent, "SyncAgentMode"); } }
        public string SyncAgentPort { get { return GetValue(ConfigSections.SyncAgent, "SyncAgentPort"); } }

        /// <summary>
        /// URL of the master synchronization agent; empty when this server is the master.
        /// </summary>
        public string MasterSyncAgentUrl { get { return GetValue(ConfigSections.SyncAgent, "MasterSyncAgentUrl"); } }

        #endregion

        #region [Products]

        /// <summary>
        /// Installed products by name, with their versions.
        /// </summary>
        public Dictionary<string, string> Products
        {
            // Each call returns a new dictionary, so changes made to it never reach the
            // configuration.
            get { return new Dictionary<string, string>(GetConfigSectionValues(ConfigSections.Products), StringComparer.OrdinalIgnoreCase); }
        }

        #endregion

        #region [Services]

        /// <summary>
        /// Every URL in this region goes through GetServiceUrl. A key missing from both sections
        /// yields an empty string before the optional protocol step.
        /// </summary>
        public string IndetityServiceUrl { get { return GetServiceUrl("IndetityServiceUrl"); } }
        public string IDSPipeUrl { get { return GetServiceUrl("IDSPipeUrl"); } }
        public string IndentityCloudServiceUrl { get { return GetServiceUrl("IndentityCloudServiceUrl"); } }
        public string SettingsServiceUrl { get { return GetServiceUrl("SettingsServiceUrl"); } }
        public string SettingsServicePipeUrl { get { return GetServiceUrl("SettingsServicePipeUrl"); } }
        public string SecurityServiceUrl { get { return GetServiceUrl("SecurityServiceUrl"); } }
        public string PellelixServiceUrl { get { return GetServiceUrl("PellelixServiceUrl"); } }
        public string EVSLMServiceUrl { get { return GetServiceUrl("EVSLMServiceUrl"); } }
        public string LMPipeUrl { get { return GetServiceUrl("LMPipeUrl"); } }
        public string LicenseAPIServiceUrl { get { return GetServiceUrl("LicenseAPIServiceUrl"); } }
        public string FinanceServiceURL { get { return GetServiceUrl("FinanceServiceURL"); } }
        public string VaultServiceUrl { get { return GetServiceUrl("VaultServiceUrl"); } }
        public string VaultInstallServiceUrl { get { return GetServiceUrl("VaultInstallServiceUrl"); } }
        public string DataAcqusitionServiceUrl { get { return GetServiceUrl("DataAcqusitionServiceUrl"); } }
        public string CatalogServerUrl { get { return GetServiceUrl("CatalogServerUrl"); } }
        public string SearchServiceUrl { get { return GetServiceUrl("SearchServiceUrl"); } }
        public string SearchTemplatesServiceUrl { get { return GetServiceUrl("SearchTemplatesServiceUrl"); } }
        public string AppRegistryServiceUrl { get { return GetServiceUrl("AppRegistryServiceUrl"); } }
        public string TC2ServiceUrl { get { return GetServiceUrl("TC2ServiceUrl"); } }
        public string ProjectsServiceUrl { get { return GetServiceUrl("ProjectsServiceUrl"); } }
        public string CommentsServiceUrl { get { return GetServiceUrl("CommentsServiceUrl"); } }
        public string VCSManagementServiceUrl { get { return GetServiceUrl("VCSManagementServiceUrl"); } }
        public string PushServiceUrl { get { return GetServiceUrl("PushServiceUrl"); } }
        public string SimpleLockServiceUrl { get { return GetServiceUrl("SimpleLockServiceUrl"); } }
        public string DataStorageServiceURL { get { return GetServiceUrl("DataStorageServiceURL"); } }
        public string NISServiceUrl { get { return GetServiceUrl("NISServiceUrl"); } }
        public string MCADCSServiceUrl { get { return GetServiceUrl("MCADCSServiceUrl"); } }
        public string TasksServiceUrl { get { return GetServiceUrl("TasksServiceUrl"); } }
        public string NotificationsServiceUrl { get { return GetServiceUrl("NotificationsServiceUrl"); } }
        public string PlmSyncServiceUrl { get { return GetServiceUrl("PlmSyncServiceUrl"); } }
        public string LibraryServiceUrl { get { return GetServiceUrl("LibraryServiceUrl"); } }
        public string CloudVCSServiceUrl { get { return GetServiceUrl("CloudVCSServiceUrl"); } }
        public string PaymentsServiceUrl { get { return GetServiceUrl("PaymentsServiceUrl"); } }
        public string PaymentsAdServiceUrl { get { return GetServiceUrl("PaymentsAdServiceUrl"); } }
        public string LDAPSynchronizationURL { get { return GetServiceUrl("LDAPSynchronizationURL"); } }
        public string ShellUrl { get { return GetServiceUrl("ShellUrl"); } }
        public string UserManagementUrl { get { return GetServiceUrl("UserManagementUrl"); } }
        public string VaultExplorerUrl { get { return GetServiceUrl("VaultExplorerUrl"); } }
        public string ProjectsUIUrl { get { return GetServiceUrl("ProjectsUIUrl"); } }
        public string CatalogUIUrl { get { return GetServiceUrl("CatalogUIUrl"); } }
        public string NISConsoleUrl { get { return GetServiceUrl("NISConsoleUrl"); } }
        public string TC2ConsoleUrl { get { return GetServiceUrl("TC2ConsoleUrl"); } }

        #endregion

        #region [Database]

        /// <summary>
        /// Missing or unrecognized values give Firebird, and the value is read from the ini on each
        /// access.
        /// </summary>
        public DatabaseType DbType { get { return GetEnum(ConfigSections.Database, "DbType", DatabaseType.Firebird); } }

        /// <summary>
        /// Database server as "host:port" (Firebird, Oracle) or the server name (MsSql).
        /// </summary>
        public string DbLocation { get { return GetValue(ConfigSections.Database, "DbLocation", "localhost"); } }
        public string DbName { get { return GetValue(ConfigSections.Database, "DbName"); } }

        /// <summary>
        /// The Firebird database file, as the Firebird server sees it.
        /// </summary>
        public string DbFilePath { get { return GetValue(ConfigSections.Database, "DbFilePath"); } }
        public string DbUserName { get { return GetValue(ConfigSections.Database, "DbUserName"); } }
        public string DbPassword { get { return GetValue(ConfigSections.Database, "DbPassword"); } }

        /// <summary>
        /// The ADO.NET connection string of the configured database.
        /// </summary>
        /// <param name="pooling">Whether the connection may come from (and return to) the connection pool.</param>
        public string ConnectionString(bool pooling)
        {
            switch (DbType)
            {
                case DatabaseType.Firebird:
                    string host;
                    int port;
                    // DbLocation "db1:3051" gives host "db1" and port 3051; "db1" alone gives port
                    // 3050.
                    SplitLocation(DefaultFirebirdPort, out host, out port);
                    // A non-empty DbFilePath takes precedence over DbName as the Firebird
                    // database; the charset is always UTF8.
                    return new FbConnectionStringBuilder
                    {
                        DataSource = host,
                        Port = port,
                        Database = string.IsNullOrEmpty(DbFilePath) ? DbName : DbFilePath,
                        UserID = DbUserName,
                        Password = DbPassword,
                        Charset = "UTF8",
                        Pooling = pooling
                    }.ConnectionString;

                case DatabaseType.Oracle:
                    // Builds "host:port/name" from DbLocation and DbName; pooling is formatted as
                    // "True" or "False".
                    return string.Format("Data Source={0}/{1};User Id={2};Password={3};Pooling={4}", DbLocation, DbName, DbUserName, DbPassword, pooling);

                case DatabaseType.MsSql:
                    // DbLocation is used unchanged as the SQL Server data source, with no port
                    // splitting.
                    return new SqlConnectionStringBuilder
                    {
                        DataSource = DbLocation,
                        InitialCatalog = DbName,
                        UserID = DbUserName,
                        Password = DbPassword,
                        Pooling = pooling
                    }.ConnectionString;

                default:
                    // Reached when the ini holds a number outside the three members, e.g.
                    // DbType=5, since Enum.TryParse accepts numeric strings.
                    throw new NotSupportedException(string.Format("Database type '{0}' is not supported.", DbType));
            }
        }

        /// <summary>
        /// A new, closed connection to the configured database.
        /// </summary>
        public DbConnection CreateConnection(bool pooling)
        {
            // Built before the switch, so an unsupported DbType throws here and never reaches the
            // default branch below.
            var connectionString = ConnectionString(pooling);
            switch (DbType)
            {
                case DatabaseType.Firebird:
                    return new FbConnection(connectionString);
                case DatabaseType.Oracle:
                    return new OracleConnection(connectionString);
                // In practice only MsSql gets here, because ConnectionString has already thrown
                // for any other undefined value.
                default:
                    return new SqlConnection(connectionString);
            }
        }

        #endregion

        /// <summary>
        /// The key/value pairs of a section, in file order; empty when the section is missing.
        /// </summary>
        public IDictionary<string, string> GetConfigSectionValues(string sectionName)
        {
            // Keys compare case-insensitively; when a key repeats, the later value overwrites the
            // earlier one.
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Section names also match case-insensitively, and only the first matching section is
            // read.
            var section = data.Sections.FirstOrDefault(s => string.Equals(s.SectionName, sectionName, StringComparison.OrdinalIgnoreCase));
            if (section != null)
            {
                foreach (var key in section.Keys)
                {
                    // A key with no value is stored as an empty string, never as null.
                    values[key.KeyName] = key.Value ?? string.Empty;
                }
            }
            return values;
        }

        /// <summary>
        /// A folder under the data path, e.g. GetDataPath("logs", "IDS").
        /// </summary>
        public string GetDataPath(params string[] subFolders)
        {
            // DataPath comes first, then each sub-folder: with DataPath C:\App\Data, ("logs",
            // "App") gives C:\App\Data\logs\App.
            return Path.Combine(new[] { DataPath }.Concat(subFolders).ToArray());
        }

        private string GetServiceUrl(string key)
        {
            string url;
            // A key that exists in the product section wins even when its value is empty, because
            // TryGetValue succeeds. Fallback to [Services] happens only when the key is absent
            // there.
            if (productName == null || !GetConfigSectionValues(ConfigSections.Services + "." + productName).TryGetValue(key, out url))
            {
                url = GetValue(ConfigSections.Services, key);
            }
            // CheckSSL is a static flag read on every call, so switching it changes all later URLs
            // of every instance.
            return AppsServerConfigWrapper.CheckSSL ? SslUrlHelper.ApplyPreferredProtocol(url, this) : url;
        }

        private string GetValue(string section, string key, string defaultValue = "")
        {
            string value;
            // Whitespace-only counts as missing. For "  abc " the result is "abc", and an empty
            // default stays "".
            return GetConfigSectionValues(section).TryGetValue(key, out value) && !string.IsNullOrWhiteSpace(value) ? value.Trim() : defaultValue;
        }

        private string GetPath(string section, string key, string defaultValue)
        {
            // Path.Combine returns an absolute setting unchanged, and GetFullPath resolves ".."
            // segments, so "..\Data" from C:\App\Bin gives C:\App\Data.
            return Path.GetFullPath(Path.Combine(iniFolder, GetValue(section, key, defaultValue)));
        }

        private bool GetBool(string section, string key, bool defaultValue)
        {
            bool value;
            // GetValue falls back to "", which fails to parse, so a missing key returns
            // defaultValue.
            return bool.TryParse(GetValue(section, key), out value) ? value : defaultValue;
        }

        private T GetEnum<T>(string section, string key, T defaultValue) where T : struct
        {
            T value;
            // Parsing ignores case, so "https" matches Https; numeric text parses as well, even
            // outside the defined members.
            return Enum.TryParse(GetValue(section, key), true, out value) ? value : defaultValue;
        }

        private void SplitLocation(int defaultPort, out string host, out int port)
        {
            var location = DbLocation;
            // LastIndexOf splits at the final colon. ":3051" has its colon at index 0, so the
            // whole text stays the host and the port is the default; "db1:abc" gives host "db1"
            // and the default port.
            var colon = location.LastIndexOf(':');
            host = colon > 0 ? location.Substring(0, colon) : location;
            if (colon <= 0 || !int.TryParse(location.Substring(colon + 1), out port))
            {
                port = defaultPort;
            }
        }
    }
}
