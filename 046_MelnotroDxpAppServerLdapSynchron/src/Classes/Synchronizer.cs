/*
 * Hosts a WCF endpoint for LdapSyncCommunicator and runs the LDAP synchronization tasks configured
 * in the data path. The constructor publishes this instance through the static
 * LdapSyncCommunicator.Synchronizer and opens the host. Each timer tick reloads the parameters and
 * runs when the interval has passed or an immediate start is requested. ForcedRun skips that
 * check, and Validate tests one task on its own. Dispose closes the host and clears the static
 * reference.
 */
using System;
using System.ServiceModel;
using System.Threading;
using Melnotro.DxpAppServer.LdapSynchronization.Classes;
using Melnotro.DxpAppServer.LdapSynchronization.LDAPSynchronization;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    /// <summary>
    /// Hosts LdapSyncCommunicator (basicHttpBinding) at the LDAP synchronization URL and runs the
    /// tasks of the data path when their interval has passed, or at once on ForcedRun.
    /// </summary>
    public class Synchronizer : IDisposable
    {
        private readonly string dataPath;
        private readonly string idsUrl;
        /// <summary>
        /// Only guards Run: a caller that cannot take the lock returns at once instead of waiting.
        /// </summary>
        private readonly object runLock = new object();
        private ServiceHost host;
        /// <summary>
        /// MinValue makes the first interval test pass.
        /// </summary>
        private DateTime lastRun = DateTime.MinValue;

        public Synchronizer(string dataPath, string idsUrl, string ldapSyncUrl)
        {
            this.dataPath = dataPath;
            this.idsUrl = idsUrl;
            // Set before the host opens, so incoming service calls can reach this instance.
            LdapSyncCommunicator.Synchronizer = this;
            host = new ServiceHost(typeof(LdapSyncCommunicator));
            host.AddServiceEndpoint(typeof(ILdapSyncCommunicator), new BasicHttpBinding(), new Uri(ldapSyncUrl));
            host.Open();
        }

        /// <summary>
        /// Timer callback: runs the tasks when the sleep time has passed since the last run.
        /// </summary>
        public void CheckSynchronizationParameters(object state)
        {
            var resetEvent = state as AutoResetEvent;
            // The event stays reset while the check runs and is set again in finally, even after
            // an error.
            if (resetEvent != null) resetEvent.Reset();
            try
            {
                var parameters = LdapSyncParameters.SearchConfigFileInDir(dataPath);
                // With a 300-second interval and a last run at 10:00:00, this runs at or after
                // 10:05:00.
                if (lastRun.AddSeconds(parameters.SyncIntervalInSec) <= DateTime.Now || LdapSyncCommunicator.IsNeedToBeStartedImmediate)
                {
                    Run(parameters);
                }
            }
            catch (Exception ex)
            {
                LdapSynchronizerLogHelper.Error(ex);
            }
            finally
            {
                if (resetEvent != null) resetEvent.Set();
            }
        }

        public void ForcedRun()
        {
            Run(LdapSyncParameters.SearchConfigFileInDir(dataPath));
        }

        public void Validate(LdapUrlToGroup task, LdapSyncValidationResult result)
        {
            // Wraps the single task in fresh parameters. Failures are written into result instead
            // of being thrown.
            var parameters = new LdapSyncParameters();
            parameters.LdapUrlToGroupList.Add(task);
            try
            {
                new LdapSynchronizationEngine(idsUrl).Validate(parameters, result);
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.ErrorMsg = ex.Message;
            }
        }

        private void Run(LdapSyncParameters parameters)
        {
            if (!Monitor.TryEnter(runLock)) return;
            try
            {
                // Stamped before the engine runs, so an empty list or a throwing run still waits
                // out a full interval.
                lastRun = DateTime.Now;
                if (parameters.LdapUrlToGroupList.Count > 0)
                {
                    new LdapSynchronizationEngine(idsUrl).Run(parameters);
                }
            }
            finally
            {
                Monitor.Exit(runLock);
            }
        }

        public void Dispose()
        {
            if (host != null)
            {
                host.Close();
                host = null;
            }
            LdapSyncCommunicator.Synchronizer = null;
        }
    }
}
