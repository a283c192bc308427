/*
 * Holds license manager configuration in static properties, read from a remote settings service.
 * The static constructor loads the values when the class is first used, and RefreshSettings can be
 * called again to reload them. A refresh authorizes a system user through the ID client, reads
 * each value by key, and logs and rethrows any failure.
 */
using Melnotro.NetConfiguration.Classes;
using System;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using Unity;
using LicenseManager.Common;
using LicenseManager.Services.LicenseHelper;
using System.Linq;

namespace LicenseManager.Services.TORBETOR
{
    public static class Settings
    {
        /// <summary>
        /// Serializes concurrent refreshes only; the getters read without taking it, so a reader
        /// during a refresh may see some values updated and others not yet.
        /// </summary>
        private static readonly object writeLock = new object();

        /// <summary>
        /// Kept as a field rather than an auto-property because int.TryParse needs an out target; a
        /// missing or non-numeric value leaves it at 0.
        /// </summary>
        private static int licenseManagerSeatReturnInterval;

        public static int LicenseManagerSeatReturnInterval
        {
            get { return licenseManagerSeatReturnInterval; }
        }

        public static string LicenseManagerMode { get; private set; }

        public static string LicenseManagerUrl { get; private set; }

        private static int licenseManagerPort;

        public static int LicenseManagerPort
        {
            get { return licenseManagerPort; }
        }

        public static string LicenseCloudServiceUrl { get; private set; }

        public static string LicenseServiceAvailabilityState { get; private set; }

        public static string LicenseManagerUseForVaultLicensing { get; private set; }

        public static string LicenseManagerAutoCreateAssignment { get; private set; }

        public static bool LicenseManagerAutoCreateUser { get; private set; }

        public static void RefreshSettings()
        {
            lock (writeLock)
            {
                try
                {
                    //this auth is required to make request to settings as system user
                    var licenseHelper = ServiceHostUnityContainer.Instance.Container.Resolve<ILicenseHelper>();

                    // The ID client is disposed when this block ends, after every setting has been
                    // read using its session.
                    using (var idsClient = ServiceHostUnityContainer.Instance.Container.Resolve<Func<IDSClient>>().Invoke())
                    {
                        // Must run before SettingsClient is built, because the session ID handed
                        // to it comes from this authorized client.
                        licenseHelper.AuthorizeSystemUser(idsClient);

                        var settingsClient = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServiceUrl, idsClient.SessionID);

                        //getting settings from remote server
                        int.TryParse(settingsClient.GetSetting(LicenseManagerConstants.LicenseManagerSeatReturnInterval), out licenseManagerSeatReturnInterval);
                        LicenseManagerMode = settingsClient.GetSetting(LicenseManagerConstants.LicenseManagerMode);
                        LicenseManagerUrl = settingsClient.GetSetting(LicenseManagerConstants.LicenseManagerUrl);
                        int.TryParse(settingsClient.GetSetting(LicenseManagerConstants.LicenseManagerPort), out licenseManagerPort);
                        LicenseCloudServiceUrl = settingsClient.GetSetting(LicenseManagerConstants.LicenseCloudServiceUrl);
                        LicenseServiceAvailabilityState = settingsClient.GetSetting(LicenseManagerConstants.LicenseServiceAvailabilityState);
                        LicenseManagerUseForVaultLicensing = settingsClient.GetSetting(LicenseManagerConstants.LicenseManagerUseForVaultLicensing);
                        LicenseManagerAutoCreateAssignment = settingsClient.GetSetting(LicenseManagerConstants.LicenseManagerAutoCreateAssignment);
                        // Comparison ignores letter case, so "True" or "TRUE" gives true and any
                        // other text gives false.
                        LicenseManagerAutoCreateUser = settingsClient.GetSetting(LicenseManagerConstants.LicenseManagerAutoCreateUser).ToLower() == "true";
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error("Error in RefreshSettings: " + ex);
                    // When this happens during the static constructor, type initialization fails
                    // and later uses of Settings throw TypeInitializationException.
                    throw;
                }
            }
        }

        static Settings()
        {
            RefreshSettings();
        }
    }
}
