/*
 * Runs the periodic auto-update check as a single process-wide instance and owns the settings that
 * check depends on. A threading timer calls CheckUpdates every configured number of minutes. Each
 * pass reads the enabled product HRIDs and the stored credentials, logs in to the cloud and local
 * identity services, and asks both app registries for each product's latest version. It starts
 * acquiring any product whose cloud version is newer. The interval, remote credentials and product
 * list live in the database, reached through a new DataContext per call. StartAutoUpdate has to
 * run before SetCheckInterval or StopAutoUpdate, since both use the timer it creates.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using Melnotro.DxpAppServer.NIS.AppRegistryService;
using Melnotro.DxpAppServer.NIS.Data;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NIS.AutoUpdate
{
    internal sealed class NIS_Updater
    {
        private static readonly NLog.Logger logger                         = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created once when the type is first used; every caller shares this instance and its
        /// timer.
        /// </summary>
        private static readonly NIS_Updater instance                       = new NIS_Updater();
        private                 Timer       checkUpdatesTimer; // timer has to be a field, otherwise when server restarts it will be deleted by garbage collector
        /// <summary>
        /// Guards only the updateInProgress flag, not the whole pass, so the lock is held for a
        /// moment at the start and end of each check.
        /// </summary>
        private static readonly object      updateLock                     = new object();
        /// <summary>
        /// True while a check pass runs; a timer callback that finds it set returns at once instead
        /// of queuing.
        /// </summary>
        private                 bool        updateInProgress;
        private const string                LicenseCode                    = "";
        private const int                   DefaultCheckUpdateInterval     = 120;

        /// <summary>
        /// One platform version object is sent with every latest-version query, to both the cloud
        /// and the local registry.
        /// </summary>
        private static readonly ASR_PlatformVersion platformVersion = new ASR_PlatformVersion();

        private NIS_Updater()
        {
        }

        public static NIS_Updater Instance
        {
            get { return instance; }
        }

        public void StartAutoUpdate()
        {
            int interval = GetCheckInterval();
            logger.Debug("StartAutoUpdate: check interval - {0} minutes", interval);
            
            // For the default 120 minutes this is 7,200,000 ms. It serves as both the first delay
            // and the period, so no check runs at start-up.
            int interval_ms = interval * 60 * 1000; // convert from minutes to milliseconds

            checkUpdatesTimer = new Timer(CheckUpdates, null, interval_ms, interval_ms);
        }

        public void StopAutoUpdate()
        {
            logger.Debug("StopAutoUpdate");
            checkUpdatesTimer.Dispose();
            checkUpdatesTimer = null;
        }

        private void CheckUpdates(object stateInfo)
        {
            // Timer callbacks run on pool threads and can overlap when a pass outlasts the
            // interval; testing and setting the flag under the lock lets only one pass proceed.
            lock (updateLock)
            {
                if (updateInProgress)
                    return;
                updateInProgress = true;
            }
            try
            {
                logger.Debug("CheckUpdates");

                var updateProducts = GetAutoUpdateProducts();
                // Returning here still passes through finally, which clears the flag.
                if (updateProducts.Count == 0)
                    return; // nothing to update

                var creds = GetCredentials();
                if (creds == null)
                    throw new Exception("Auto-update user credentials are not defined.");

                // AS registry on the cloud
                var registryRemote = Utils.CreateAppRegistryClient(Utils.GetAppRegistryServiceUrlCloud());
                // The stored remote password is already an MD5 hash, the form this login receives.
                // A null login result makes the next line throw, and the catch below logs it,
                // ending the pass for every product.
                var idsResultRemote = Utils.IDS_Login(Utils.GetIdentityServiceUrlCloud(), creds.RemoteUser, creds.RemotePassword, true);
                string sessionIdRemote = idsResultRemote.SessionId;

                // AS local registry
                var registryLocal = Utils.CreateAppRegistryClient(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl);
                var idsResultLocal = Utils.IDS_Login(AppsServerConfigWrapper.Instance.IndetityServiceUrl, creds.LocalUser, creds.LocalPassword, true);
                string sessionIdLocal = idsResultLocal.SessionId;

                // A product the cloud registry does not know, or whose cloud version is still
                // being acquired, is skipped; the local version may be null when the product is
                // absent locally, and is passed to IsNewerThan as it is.
                foreach (var productId in updateProducts)
                {
                    var productVersionRemote = GetLatestProductVersion(registryRemote, sessionIdRemote, productId);
                    if (productVersionRemote == null || Utils.IsAcquiringInProgress(productVersionRemote))
                        continue;

                    var productVersionLocal = GetLatestProductVersion(registryLocal, sessionIdLocal, productId);
                    if (Utils.IsNewerThan(productVersionRemote, productVersionLocal))
                        StartProductAcquiring(sessionIdRemote, sessionIdLocal, productVersionRemote);
                }
            }
            catch (Exception ex)
            {
                logger.Error("CheckUpdates failed{0}", NLogHelper.GetExceptionDetails(ex));
            }
            finally
            {
                // Runs after success, early return or exception alike, so a failed pass never
                // blocks later ones.
                lock(updateLock)
                {
                    updateInProgress = false;
                }
            }
        }

        private void StartProductAcquiring(string sessionIdRemote, string sessionIdLocal, ASR_ProductVersion productVersion)
        {
            // Checked again so this method does nothing on its own for a version that is already
            // being acquired.
            if (Utils.IsAcquiringInProgress(productVersion))
                return;

            logger.Debug("StartAcquiringProduct: {0} ({1})", productVersion.Title, productVersion.Version);
            // The task manager works under the local session, while the acquisition reads from the
            // cloud registry and vault with the remote session, for this single version GUID.
            var taskManager = new NIS_TaskManager(sessionIdLocal);
            taskManager.StartAcquiring(
                Utils.GetAppRegistryServiceUrlCloud(),
                Utils.GetVaultServiceUrlCloud(),
                sessionIdRemote,
                new List<string>(new[] { productVersion.Guid }));
        }

        private ASR_ProductVersion GetLatestProductVersion(AppRegistryWebServiceSoapClient appRegClient, string sessionId, string productHRID)
        {
            // Two lookups: the HRID resolves to a product, whose GUID then selects its last
            // version for platformVersion; null when the registry has no product with that HRID.
            var product = appRegClient.GetProductByHRID(sessionId, productHRID);
            if (product == null)
                return null;
            return appRegClient.GetProductLastVersion(sessionId, product.Guid, platformVersion, "");
        }


        public NIS_UpdateCredentials GetCredentials()
        {
            // Missing settings read as empty strings through the Settings indexer, so this always
            // returns an object, possibly with empty remote fields; the local user and password
            // come from server configuration, not from the database.
            var context = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));

            string userName = context.Settings["NIS.AutoUpdate.RemoteUser"];
            string password = context.Settings["NIS.AutoUpdate.RemotePassword"];

            string localUserName   = AppsServerConfigWrapper.Instance.SystemUserName;
            string localUserPasswd = AppsServerConfigWrapper.Instance.SystemUserPassword;
            return new NIS_UpdateCredentials(localUserName, localUserPasswd, userName, password);
        }

        public void SetCredentials(NIS_UpdateCredentials creds)
        {
            var context = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));

            context.Settings["NIS.AutoUpdate.RemoteUser"]     = creds.RemoteUser;
            // Hashed before saving, so GetCredentials later returns the hash, which is exactly
            // what the cloud logins pass on.
            context.Settings["NIS.AutoUpdate.RemotePassword"] = Sdk.DxpAppServer.Utils.GetMd5Hash(creds.RemotePassword);

            // The indexer assignments only stage insert-or-update operations; nothing reaches the
            // database until this call.
            context.SaveChanges();
        }

        public string GetCloudSessionId()
        {
            var creds = GetCredentials();
            if (creds == null)
                throw new Exception("User credentials not defined.");

            // Logs in with the stored remote user and hashed password; the session id of that
            // login is returned.
            var result = Utils.IDS_Login(Utils.GetIdentityServiceUrlCloud(), creds.RemoteUser, creds.RemotePassword, true);
            if (result == null)
                throw new Exception("Cannot login to the cloud.");

            return result.SessionId;
        }

        public void SetCheckInterval(int periodInMinutes)
        {
            // Rejected before anything changes, so both the timer and the stored value stay as
            // they were.
            if (periodInMinutes <= 0)
                throw new Exception("Only positive value is allowed for period.");

            logger.Debug("SetCheckInterval: check interval - {0} minutes", periodInMinutes);

            int interval_ms = periodInMinutes * 60 * 1000; // convert from minutes to milliseconds
            // Change restarts the countdown, so the next check comes a full new interval from now;
            // for example, 30 minutes gives 1,800,000 ms.
            checkUpdatesTimer.Change(interval_ms, interval_ms);

            var context = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));
            // Stored as text; StartAutoUpdate reads it back the next time the timer is created.
            context.Settings["NIS.AutoUpdate.CheckInterval"] = periodInMinutes.ToString();
            context.SaveChanges();
        }

        public int GetCheckInterval()
        {
            var context = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));
            // Falls back to 120 when no row exists; a stored value that is not an integer makes
            // Int32.Parse throw.
            return Int32.Parse(context.Settings.GetParam("NIS.AutoUpdate.CheckInterval", DefaultCheckUpdateInterval.ToString()));
        }

        public void SetAutoUpdateProduct(string productHRID, bool enableUpdate)
        {
            logger.Debug("SetAutoUpdateProduct: {0}, {1}", productHRID, enableUpdate);

            var context = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));
            // ProductHRID is the table key, so at most one row can match.
            var item = context.AutoUpdateProducts.FirstOrDefault(p => p.ProductHRID.Equals(productHRID));
            // Only a real change is saved: enabling a product already listed, or disabling one not
            // listed, writes nothing.
            if (enableUpdate)
            {
                if (item == null)
                {
                    context.AutoUpdateProducts.Add(new AutoUpdateProduct 
                    { 
                        ProductHRID = productHRID
                    });
                    context.SaveChanges();
                }
            }
            else
            {
                if (item != null)
                {
                    context.AutoUpdateProducts.Remove(item);
                    context.SaveChanges();
                }
            }
        }

        public List<string> GetAutoUpdateProducts()
        {
            var context = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));
            // Returns the HRIDs only, which is all CheckUpdates needs to query the registries.
            return context.AutoUpdateProducts.Select(p => p.ProductHRID).ToList();
        }
    }
}
