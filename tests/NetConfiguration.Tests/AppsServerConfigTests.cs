/*
 * Reads configuration through the AppsServerConfigWrapper singleton, built from the LocalVault.ini
 * copied next to the test assembly, so every expected URL, port and path is a value of that test
 * ini or a built-in default. Two tests change process-wide state, CheckSSL and the ini-path
 * environment variable, and restore it in finally blocks. The database test needs the App Server's
 * Firebird database to exist before the run. The logging test writes through NLogHelper and reads
 * the files back from the data folder.
 */
using System;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using NLog;
using Xunit;

namespace NetConfiguration.Tests
{
    /// <summary>
    /// AppsServerConfigWrapper.Instance over the LocalVault.ini beside the test assembly (tests of one class run one
    /// after another, so CheckSSL and the environment variable are seen by no other test).
    /// </summary>
    public class AppsServerConfigTests
    {
        /// <summary>
        /// The folder holding the test assembly and its LocalVault.ini, from which the expected
        /// paths are built.
        /// </summary>
        private static readonly string BaseFolder = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void ReadsValuesSectionsAndDefaults()
        {
            var config = AppsServerConfigWrapper.Instance;

            Assert.Equal("http://localhost:9780/ids/IDSService.svc", config.IndetityServiceUrl);
            Assert.Equal(DatabaseType.Firebird, config.DbType);
            Assert.False(config.VcsSync);
            Assert.Equal(PreferredProtocol.Https, config.PreferredProtocol);
            Assert.Equal("1.0.0", config.Products["melnotro vault"]);
            Assert.Equal("http://localhost:9780/cloud/licenseapi/LicenseAPIService.svc", MelnotroConfigurationManager.ServiceSection["LicenseAPIServiceURL"]);

            // Paths are taken from the ini file's folder.
            Assert.Equal(Path.Combine(BaseFolder, "TestData"), config.DataPath);
            // GetDataPath appends its parts to DataPath: "logs" and "IDS" give
            // <base>/TestData/logs/IDS.
            Assert.Equal(Path.Combine(BaseFolder, "TestData", "logs", "IDS"), config.GetDataPath("logs", "IDS"));
            // BaseDirectory normally ends with a separator, while RootFolder is expected without
            // one.
            Assert.Equal(BaseFolder.TrimEnd('/'), config.RootFolder);

            // Keys and sections that are missing.
            Assert.Equal("9780", config.Port);
            // These values come from defaults because the ini lacks the keys: port 9780, a
            // 20-minute session cache and empty sync settings.
            Assert.Equal(TimeSpan.FromMinutes(20), config.SessionCacheLifeTime);
            Assert.Equal(string.Empty, config.SyncAgentMode);
            Assert.Equal(string.Empty, config.MasterSyncAgentUrl);
            // A missing section yields an empty collection, not null or an exception.
            Assert.Empty(config.GetConfigSectionValues("SyncMaster"));

            var ping = config.GetConfigSectionValues("Ping");
            // Keys come back in the order the ini lists them, and a key written with no value maps
            // to an empty string.
            Assert.Equal(new[] { "IDS", "Shell" }, ping.Keys.ToArray());
            Assert.Equal(string.Empty, ping["Shell"]);
        }

        [Fact]
        public void ForProductOverridesOnlyItsOwnUrls()
        {
            // An empty product name returns the shared instance itself, not a copy.
            Assert.Same(AppsServerConfigWrapper.Instance, AppsServerConfigWrapper.ForProduct(""));

            // A product with its own settings overrides only the URLs it names (the vault URL
            // here). The identity URL falls back to the shared value, and an unknown product keeps
            // the default vault URL.
            var vault = AppsServerConfigWrapper.ForProduct("Melnotro Vault");
            Assert.Equal("http://localhost:9780/vault2/VaultService.asmx", vault.VaultServiceUrl);
            Assert.Equal("http://localhost:9780/ids/IDSService.svc", vault.IndetityServiceUrl);
            Assert.Equal("http://localhost:9780/vault/VaultService.asmx", AppsServerConfigWrapper.ForProduct("Other").VaultServiceUrl);
        }

        [Fact]
        public void CheckSslHandsOutAppServerUrlsOnHttpsPort()
        {
            // CheckSSL is static, so the finally block restores it and the later checks, and other
            // tests, see plain http again.
            AppsServerConfigWrapper.CheckSSL = true;
            try
            {
                Assert.Equal("https://localhost:9443/ids/IDSService.svc", AppsServerConfigWrapper.ForProduct("").IndetityServiceUrl);
                // Only App Server URLs move to https on port 9443. The LDAP synchronization URL on
                // port 9785 stays http.
                Assert.Equal("http://localhost:9785/LdapSynchronization", AppsServerConfigWrapper.Instance.LDAPSynchronizationURL);
            }
            finally
            {
                AppsServerConfigWrapper.CheckSSL = false;
            }
            Assert.Equal("http://localhost:9780/ids/IDSService.svc", AppsServerConfigWrapper.Instance.IndetityServiceUrl);
        }

        [Fact]
        public void IniFilePathTakesTheEnvironmentVariableFirst()
        {
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, "/tmp/elsewhere/LocalVault.ini");
            try
            {
                Assert.Equal("/tmp/elsewhere/LocalVault.ini", IniFileHelpers.IniFilePath());
            }
            finally
            {
                // Setting the variable to null removes it, so the path falls back to
                // LocalVault.ini in the base folder.
                Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, null);
            }
            Assert.Equal(Path.Combine(BaseFolder, "LocalVault.ini"), IniFileHelpers.IniFilePath());
        }

        [Fact]
        public void CreateConnectionOpensTheFirebirdDatabase()
        {
            // The App Server's database, which tools/db.sh creates (.ci/run runs it before the tests).
            using (var connection = AppsServerConfigWrapper.Instance.CreateConnection(true))
            {
                // CreateConnection(true) must return a Firebird connection, here against the
                // database prepared before the tests.
                Assert.IsType<FbConnection>(connection);
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // RDB$DATABASE has exactly one row, so ExecuteScalar returns the single name
                    // the connection logged in as.
                    command.CommandText = "SELECT CURRENT_USER FROM RDB$DATABASE";
                    Assert.Equal("DXPAPPSERVER", command.ExecuteScalar());
                }
            }
        }

        [Fact]
        public void LogsGoToTheApplicationAndRuleFolders()
        {
            // The application log goes to logs/NetConfigurationTests, and AddLoggingRule gives the
            // PlmSync logger its own folder. The Trace line is expected to be dropped, since the
            // minimum level written is Debug.
            NLogHelper.ConfigurateLogger("NetConfigurationTests");
            NLogHelper.AddLoggingRule("PlmSync");
            NLogHelper.Trace("not written at Debug");
            NLogHelper.Debug("value {0}", 42);
            // An Info call with braces and no arguments must be written literally, not treated as
            // a format string.
            NLogHelper.Info("braces {kept} as written");
            NLogHelper.Error("failed", new InvalidOperationException("boom"));
            LogManager.GetLogger("PlmSync").Info("plm sync message");
            // Targets may buffer, so Flush is needed before the files are read back.
            LogManager.Flush();

            var appLog = ReadLogs("NetConfigurationTests");
            Assert.Contains("|DEBUG|NetConfigurationTests|value 42", appLog);
            Assert.Contains("braces {kept} as written", appLog);
            Assert.Contains("System.InvalidOperationException: boom", appLog);
            Assert.DoesNotContain("not written at Debug", appLog);
            Assert.Contains("plm sync message", ReadLogs("PlmSync"));
        }

        private static string ReadLogs(string folder)
        {
            var logFolder = AppsServerConfigWrapper.Instance.GetDataPath("logs", folder);
            // Concatenates every *.log file in the folder, so the text is found whichever file it
            // landed in. Directory.GetFiles throws if the folder was never created.
            return string.Concat(Directory.GetFiles(logFolder, "*.log").Select(File.ReadAllText));
        }
    }
}
