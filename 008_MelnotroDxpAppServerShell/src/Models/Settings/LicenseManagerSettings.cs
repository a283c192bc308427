/*
 * Moves License Manager settings between a flat string dictionary and a typed object. Apply reads
 * each key through GetValue or TryGetBoolean. LicenseManagerToDictionary writes the same nine keys
 * back, turning null strings into empty strings and flags into "true" or "false". The two form a
 * round trip, so a key added to only one of them would be read but never saved, or saved but never
 * read.
 */
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.Extentions;
using Constants = Melnotro.Sdk.DxpAppServer.Settings.Constants;

namespace Melnotro.DxpAppServer.Shell.Models.Settings
{
    /// <summary>How the App Server reaches its License Manager (LM.AutoUpdate.* settings).</summary>
    public class LicenseManagerSettings
    {
        /// <summary>
        /// Mode, URL, port and seat return interval stay strings, so nothing here parses or
        /// range-checks them; a port such as "abc" passes through unchanged in both directions.
        /// </summary>
        public string LicenseManagerMode { get; set; }

        public string LicenseManagerUrl { get; set; }

        public string LicenseManagerPort { get; set; }

        public string LicenseCloudServiceUrl { get; set; }

        public bool LicenseServiceAvailabilityState { get; set; }

        public bool LicenseManagerUseForVaultLicensing { get; set; }

        public string LicenseManagerSeatReturnInterval { get; set; }

        public bool LicenseManagerAutoCreateAssignment { get; set; }

        public bool LicenseManagerAutoCreateUser { get; set; }

        /// <summary>
        /// Each property reads only its own key, so any other entries in the dictionary are
        /// ignored.
        /// </summary>
        public static LicenseManagerSettings Apply(Dictionary<string, string> settings)
        {
            return new LicenseManagerSettings
            {
                LicenseManagerMode = settings.GetValue(Constants.LicenseManagerConstants.LicenseManagerMode),
                LicenseManagerUrl = settings.GetValue(Constants.LicenseManagerConstants.LicenseManagerUrl),
                LicenseManagerPort = settings.GetValue(Constants.LicenseManagerConstants.LicenseManagerPort),
                LicenseCloudServiceUrl = settings.GetValue(Constants.LicenseManagerConstants.LicenseCloudServiceUrl),
                LicenseServiceAvailabilityState = settings.TryGetBoolean(Constants.LicenseManagerConstants.LicenseServiceAvailabilityState),
                LicenseManagerUseForVaultLicensing = settings.TryGetBoolean(Constants.LicenseManagerConstants.LicenseManagerUseForVaultLicensing),
                LicenseManagerSeatReturnInterval = settings.GetValue(Constants.LicenseManagerConstants.LicenseManagerSeatReturnInterval),
                LicenseManagerAutoCreateAssignment = settings.TryGetBoolean(Constants.LicenseManagerConstants.LicenseManagerAutoCreateAssignment),
                LicenseManagerAutoCreateUser = settings.TryGetBoolean(Constants.LicenseManagerConstants.LicenseManagerAutoCreateUser)
            };
        }

        /// <summary>
        /// Builds a new dictionary holding all nine keys every time, so a save writes every License
        /// Manager setting, including empty ones; for example, a null LicenseManagerUrl goes out as
        /// an empty string.
        /// </summary>
        public Dictionary<string, string> LicenseManagerToDictionary()
        {
            return new Dictionary<string, string>
            {
                { Constants.LicenseManagerConstants.LicenseManagerMode, LicenseManagerMode ?? string.Empty },
                { Constants.LicenseManagerConstants.LicenseManagerUrl, LicenseManagerUrl ?? string.Empty },
                { Constants.LicenseManagerConstants.LicenseManagerPort, LicenseManagerPort ?? string.Empty },
                { Constants.LicenseManagerConstants.LicenseCloudServiceUrl, LicenseCloudServiceUrl ?? string.Empty },
                { Constants.LicenseManagerConstants.LicenseServiceAvailabilityState, Bool(LicenseServiceAvailabilityState) },
                { Constants.LicenseManagerConstants.LicenseManagerUseForVaultLicensing, Bool(LicenseManagerUseForVaultLicensing) },
                { Constants.LicenseManagerConstants.LicenseManagerSeatReturnInterval, LicenseManagerSeatReturnInterval ?? string.Empty },
                { Constants.LicenseManagerConstants.LicenseManagerAutoCreateAssignment, Bool(LicenseManagerAutoCreateAssignment) },
                { Constants.LicenseManagerConstants.LicenseManagerAutoCreateUser, Bool(LicenseManagerAutoCreateUser) }
            };
        }

        /// <summary>
        /// Writes lowercase "true" or "false" rather than the "True" or "False" from bool.ToString,
        /// so the stored flags always have one fixed spelling.
        /// </summary>
        private static string Bool(bool value)
        {
            return value ? "true" : "false";
        }
    }
}
