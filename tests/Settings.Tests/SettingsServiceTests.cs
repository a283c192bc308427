/*
 * Hosts the settings service at a plain address and at a pipe address in this process, then checks
 * through a client on each address. The tests cover values written through one address being read
 * through the other, licence-manager defaults filled into reads, writes refused while a read-only
 * flag is set, and refusal of an unknown session. A static lock and flag let only the first
 * instance host both services; each instance logs in and uses its own fresh setting name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using AppServerHost;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using SettingsService.Contracts;
using SettingsService.Data.Repositories;
using Xunit;

namespace Settings.Tests
{
    /// <summary>
    /// SettingsService.svc and SettingsPipeService.svc (013) in this process with IDS, called as the parts call them:
    /// 047's SettingsClient under a session of the system user (an administrator).
    /// </summary>
    public class SettingsServiceTests : IClassFixture<AppServer>
    {
        private static readonly string Url = AppsServerConfigWrapper.Instance.SettingsServiceUrl;
        private static readonly string PipeUrl = AppsServerConfigWrapper.Instance.SettingsServicePipeUrl;
        /// <summary>
        /// Guards the hosted flag so that both services are hosted only once, even if constructors
        /// run at the same time.
        /// </summary>
        private static readonly object HostLock = new object();
        private static bool hosted;
        private readonly SettingsClient client;
        private readonly SettingsClient pipeClient;
        /// <summary>
        /// A unique key per test keeps tests from reading each other's values.
        /// </summary>
        private readonly string name = "Test." + Guid.NewGuid().ToString("N");

        public SettingsServiceTests(AppServer server)
        {
            lock (HostLock)
            {
                if (!hosted)
                {
                    server.Host(typeof(SettingsService.SettingsService), typeof(ISettingsService), Url);
                    server.Host(typeof(SettingsService.SettingsPipeService), typeof(ISettingsService), PipeUrl);
                    hosted = true;
                }
            }
            var session = server.Login();
            client = new SettingsClient(Url, session);
            pipeClient = new SettingsClient(PipeUrl, session);
        }

        [Fact]
        public void WrittenSettingsAreReadBack()
        {
            client.SetSetting(name, "1");
            // The batch write overwrites the first value with "2" and adds a second key.
            client.SetSettings(new Dictionary<string, string> { { name, "2" }, { name + ".b", "3" } });

            // A read through the pipe address sees the latest batch value, not the "1" written
            // first.
            Assert.Equal("2", pipeClient.GetSetting(name));
            Assert.Equal("3", client.GetSettings(name + ".b")[name + ".b"]);
        }

        [Fact]
        public void ReadSettingsHaveTheLicenceManagerDefaultsFilledIn()
        {
            client.SetSettings(new Dictionary<string, string> { { name, "stored" }, { LicenseManagerConstants.LicenseManagerUrl, "http://lm.localhost" } });

            var settings = pipeClient.GetSettings(name, LicenseManagerConstants.LicenseManagerUrl);

            Assert.Equal("stored", settings[name]);
            Assert.Equal("http://lm.localhost", settings[LicenseManagerConstants.LicenseManagerUrl]);
            // The mode and port were never written, yet reads return StandAlone and the configured
            // port, while an unknown name reads as null.
            Assert.Equal(LicenseServiceMode.StandAlone.ToString(), settings[LicenseManagerConstants.LicenseManagerMode]);
            Assert.Equal(AppsServerConfigWrapper.Instance.Port, client.GetSetting(LicenseManagerConstants.LicenseManagerPort));
            Assert.Null(client.GetSetting(name + ".none"));
        }

        [Fact]
        public void AReadOnlyDatabaseRefusesWrites()
        {
            // Turns the database read-only through the service itself.
            client.SetSetting(Common.DbReadOnly, "1");
            try
            {
                var refused = Assert.ThrowsAny<FaultException>(() => client.SetSetting(name, "1"));
                Assert.Contains("read only", refused.Message);
                Assert.ThrowsAny<FaultException>(() => client.SetSettings(new Dictionary<string, string> { { name, "1" } }));
                Assert.Equal("1", client.GetSetting(Common.DbReadOnly));
            }
            finally
            {
                // The flag is reset through the repository, not the client, because the service is
                // refusing writes at this point; without the reset, later tests could not write.
                new SettingsRepository().SetSetting(Common.DbReadOnly, "0");
            }
        }

        [Fact]
        public void AValueWrittenThroughOneAddressIsReadNewThroughTheOther()
        {
            client.SetSetting(name, "1");
            Assert.Equal("1", pipeClient.GetSetting(name));

            client.SetSetting(name, "2");

            // The pipe address reads the new "2", not a value it read before, and the reverse
            // direction is checked next.
            Assert.Equal("2", pipeClient.GetSetting(name));
            pipeClient.SetSetting(name, "3");
            Assert.Equal("3", client.GetSetting(name));
        }

        [Fact]
        public void AnUnknownSessionIsRefused()
        {
            // The same client now sends a random session ID, which must fault.
            client.SessionId = Guid.NewGuid().ToString();
            Assert.ThrowsAny<FaultException>(() => client.GetSetting(name));
        }
    }
}
