/*
 * Holds the key names for license-manager settings, which all share the "LM.AutoUpdate." prefix.
 * They are plain strings sent to the settings service, so renaming a value stops it from matching
 * anything already stored under the old name.
 */
namespace Melnotro.Sdk.DxpAppServer.Settings.Constants
{
    public static class LicenseManagerConstants
    {
        /// <summary>
        /// These are static readonly fields, not const, so assemblies that use them read the value
        /// at run time instead of copying it in at compile time.
        /// </summary>
        public static readonly string LicenseManagerMode = "LM.AutoUpdate.LicenseManagerMode";

        public static readonly string LicenseManagerUrl = "LM.AutoUpdate.LicenseManagerUrl";

        public static readonly string LicenseManagerPort = "LM.AutoUpdate.LicenseManagerPort";

        public static readonly string LicenseCloudServiceUrl = "LM.AutoUpdate.LicenseCloudServiceUrl";

        public static readonly string LicenseServiceAvailabilityState = "LM.AutoUpdate.LicenseServiceAvailabilityState";

        public static readonly string LicenseManagerUseForVaultLicensing = "LM.AutoUpdate.LicenseManagerUseForVaultLicensing";

        public static readonly string LicenseManagerSeatReturnInterval = "LM.AutoUpdate.LicenseManagerSeatReturnInterval";

        public static readonly string LicenseManagerAutoCreateAssignment = "LM.AutoUpdate.LicenseManagerAutoCreateAssignment";
        public static readonly string LicenseManagerAutoCreateUser = "LM.AutoUpdate.LicenseManagerAutoCreateUser";
    }
}
