/*
 * Runs as a service that, on start, sets up four periodic timers: an LDAP synchronization check
 * every 15 s, a license aggregator ping every 5 min, a PLM sync at a configured period, and an
 * HTTP GET of every URL in the "Ping" config section every 15 min. The first three callbacks get
 * an AutoResetEvent as timer state. On stop, each is shut down by waiting up to 20 s for its event
 * before disposing its timer. The ping timer is disposed last.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Melnotro.NetConfiguration.Classes;
using System.ServiceProcess;
using System.Net;
using Melnotro.DxpAppServer.LdapSynchronization;
using System.Threading;
using LicenseManagerAggregation;
using Melnotro.DxpAppServer.PlmSync.Classes;

namespace Melnotro.DxpAppServer.SrvPngr
{
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Instances are created at startup")]
    public partial class Service : ServiceBase
    {
        private Synchronizer ldapSynchronizer;
        private Timer stateTimer;
        private Timer ldapSynchronizerTimer;
        private Timer aggregationPingerTimer;
        /// <summary>
        /// These events are passed as timer state so the worker callbacks can signal them, and the
        /// matching dispose method waits on them.
        /// </summary>
        private AutoResetEvent ldapSyncAutoResetEvent;
        private AutoResetEvent aggregationResetEvent;
        private DxpAppServer.PlmSync.Classes.PlmSync plmSync;
        private Timer plmSynchronizerTimer;
        private AutoResetEvent plmSyncAutoResetEvent;

        public Service()
        {
            this.InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            this.LdapSynchronizationInitialization();
            this.AggregatorPingerInitialization();
            this.PlmSyncInitialization();

            // A due time of 0 runs the first ping at once on a thread-pool thread; 900000 ms is
            // the 15-minute repeat period.
            this.stateTimer = new Timer(this.PingServices, null, 0, 900000);

            SrvPngrLogHelper.Info("Service starting...");
        }

        protected override void OnStop()
        {
            SrvPngrLogHelper.Info("Service stopping...");

            // Each dispose step dereferences fields set by the matching initialization in OnStart
            // without null checks, so OnStart must have completed first.
            this.DisposeLdapSynchronization();
            this.DisposeAggregatorPinger();
            this.DisposePlmSync();

            this.StateDispose();
        }

        public void PingServices(object stateObject)
        {
            // One WebClient is created per tick and reused for every URL in that tick.
            var webClient = new WebClient();

            AppsServerConfig config = AppsServerConfigWrapper.Instance;
            IEnumerable<KeyValuePair<string, string>> settings = config.GetConfigSectionValues("Ping");
            foreach (KeyValuePair<string, string> setting in settings)
            {
                // Empty values are skipped. A failing URL is logged and the loop moves on to the
                // next, and response bodies are discarded.
                if (!string.IsNullOrEmpty(setting.Value))
                {
                    try
                    {
                        webClient.DownloadString(setting.Value);
                    }
                    catch (Exception ex)
                    {
                        SrvPngrLogHelper.Error(ex);
                    }
                }
            }
        }

        private void LdapSynchronizationInitialization()
        {
            AppsServerConfig config = AppsServerConfigWrapper.Instance;
            string dataPath = config.DataPath;
            string indetityServiceUrl = config.IndetityServiceUrl;
            string ladSynchronizationUrl = config.LDAPSynchronizationURL;
            SrvPngrLogHelper.Info("LDAP-synchronization service is started.");

            this.ldapSynchronizer = new Synchronizer(dataPath, indetityServiceUrl, ladSynchronizationUrl);

            this.ldapSyncAutoResetEvent = new AutoResetEvent(false);
            // The first check runs immediately and then repeats every 15000 ms.
            this.ldapSynchronizerTimer = new Timer(this.ldapSynchronizer.CheckSynchronizationParameters, this.ldapSyncAutoResetEvent, 0, 15000);
        }

        private void PlmSyncInitialization()
        {
            this.plmSync = new DxpAppServer.PlmSync.Classes.PlmSync();
            this.plmSyncAutoResetEvent = new AutoResetEvent(false);
            // The period is read once here, so a changed period only takes effect after a restart.
            int updatePeriod = this.plmSync.GetUpdatePeriod();
            this.plmSynchronizerTimer = new Timer(this.plmSync.Sync, this.plmSyncAutoResetEvent, 0, updatePeriod);
            SrvPngrLogHelper.Info("PlmSync service is started.");
        }

        private void DisposeLdapSynchronization()
        {
            this.ldapSynchronizer.Dispose();
            // WaitOne returns false after 20000 ms if the event is never signaled, and shutdown
            // continues regardless.
            this.ldapSyncAutoResetEvent.WaitOne(20000);
            this.ldapSynchronizerTimer.Dispose();
            SrvPngrLogHelper.Info("LDAP-synchronization service is stopped.");
        }

        private void AggregatorPingerInitialization()
        {
            AppsServerConfig config = AppsServerConfigWrapper.Instance;
            // The URL is stored in a static property before the timer is created, so the first
            // ping already sees it.
            LicenseManagerClient.ServiceUrl = config.EVSLMServiceUrl;
            SrvPngrLogHelper.Info(LicenseManagerClient.ServiceUrl);
            SrvPngrLogHelper.Info("Aggregator pinger is started.");

            this.aggregationResetEvent = new AutoResetEvent(false);
            // The first ping runs immediately and then every 300000 ms (5 minutes).
            this.aggregationPingerTimer = new Timer(LicenseManagerClient.PingAggregator, this.aggregationResetEvent, 0, 300000);
        }

        private void DisposeAggregatorPinger()
        {
            this.aggregationResetEvent.WaitOne(20000);
            this.aggregationPingerTimer.Dispose();
            SrvPngrLogHelper.Info("Aggregator pinger is stopped.");
        }

        private void DisposePlmSync()
        {
            this.plmSyncAutoResetEvent.WaitOne(20000);
            this.plmSynchronizerTimer.Dispose();
            SrvPngrLogHelper.Info("PlmSync service is stoped.");
        }

        private void StateDispose()
        {
            this.stateTimer.Dispose();
        }
    }
}
