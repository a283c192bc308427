using System;

namespace LicenseManager.Common
{
    /// <summary>
    /// Case-insensitive string classifiers for license, lease, usage, scope and product values,
    /// plus product-line naming helpers. All comparisons are ordinal and ignore case, so
    /// "on-demand" and "ON-DEMAND" both match. A null argument never matches, because
    /// string.Compare orders null before any string and so never returns 0.
    /// </summary>
    public static class Lic_Utils
    {
        #region "Licence Type" constants

        /// <summary>
        /// Determines the On-Demand license type.
        /// </summary>
        /// <param name="licenseType"></param>
        /// <returns></returns>
        public static bool IsLicenseTypeOnDemand(string licenseType)
        {
            return string.Compare(licenseType, "On-Demand", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLicenseTypeOnDemand

        #endregion

        #region "Lease Kind" constants

        /// <summary>
        /// Determines the On-Demand "Roam" lease kind.
        /// </summary>
        /// <param name="leaseKind"></param>
        /// <returns></returns>
        public static bool IsLeaseKindOnDemandRoam(string leaseKind)
        {
            return string.Compare(leaseKind, "Roam", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLeaseKindOnDemandRoam

        /// <summary>
        /// Determines the On-Demand "Use" lease kind.
        /// </summary>
        /// <param name="leaseKind"></param>
        /// <returns></returns>
        public static bool IsLeaseKindOnDemandUse(string leaseKind)
        {
            return string.Compare(leaseKind, "Use", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLeaseKindOnDemandUse

        /// <summary>
        /// Determines the On-Demand lease kind.
        /// </summary>
        /// <param name="leaseKind"></param>
        /// <returns></returns>
        public static bool IsLeaseKindOnDemand(string leaseKind)
        {
            // Covers only the two On-Demand kinds, "Use" and "Roam"; private-server and standalone
            // kinds return false.
            return IsLeaseKindOnDemandUse(leaseKind) || IsLeaseKindOnDemandRoam(leaseKind);
        } // IsLeaseKindOnDemand

        /// <summary>
        /// Determines the Private Server lease kind.
        /// </summary>
        /// <param name="leaseKind"></param>
        /// <returns></returns>
        public static bool IsLeaseKindPrivateServer(string leaseKind)
        {
            return IsLeaseKindPrivateServerSingle(leaseKind) || IsLeaseKindPrivateServerMultiple(leaseKind);
        } // IsLeaseKindPrivateServer

        /// <summary>
        /// Determines the Private Server single lease kind.
        /// </summary>
        /// <param name="leaseKind"></param>
        /// <returns></returns>
        public static bool IsLeaseKindPrivateServerSingle(string leaseKind)
        {
            return string.Compare(leaseKind, "Private Server Single", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLeaseKindPrivateServerSingle

        /// <summary>
        /// Determines the Private Server multiple lease kind.
        /// </summary>
        /// <param name="leaseKind"></param>
        /// <returns></returns>
        public static bool IsLeaseKindPrivateServerMultiple(string leaseKind)
        {
            // The plain "Private Server" value counts as the multiple kind, so it is never treated
            // as single.
            return string.Compare(leaseKind, "Private Server Multiple", StringComparison.OrdinalIgnoreCase) == 0 ||
                   string.Compare(leaseKind, "Private Server", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLeaseKindPrivateServerMultiple

        /// <summary>
        /// Determines the Standalone lease kind.
        /// </summary>
        /// <param name="leaseKind"></param>
        /// <returns></returns>
        public static bool IsLeaseKindStandalone(string leaseKind)
        {
            return string.Compare(leaseKind, "Standalone", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLeaseKindStandalone

        #endregion

        #region "LicenseType constants

        /// <summary>
        /// Determines the Private Server license type.
        /// </summary>
        /// <param name="licenseType"></param>
        /// <returns></returns>
        public static bool IsLicenseTypePrivateServer(string licenseType)
        {
            return string.Compare(licenseType, "Private Server", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLicenseTypePrivateServer

        /// <summary>
        /// Determines the Standalone license type.
        /// </summary>
        /// <param name="licenseType"></param>
        /// <returns></returns>
        public static bool IsLicenseTypeStandalone(string licenseType)
        {
            return string.Compare(licenseType, "Standalone", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLicenseTypeStandalone

        #endregion

        #region "License Usage" constants

        /// <summary>
        /// Determines the Kind Evaluation license usage.
        /// </summary>
        /// <param name="licenseUsage"></param>
        /// <returns></returns>
        public static bool IsLicenseUsageEvaluation(string licenseUsage)
        {
            return string.Compare(licenseUsage, "Evaluation", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLicenseUsageEvaluation

        /// <summary>
        /// Determines the Commercial license usage.
        /// </summary>
        /// <param name="licenseUsage"></param>
        /// <returns></returns>
        public static bool IsLicenseUsageCommercial(string licenseUsage)
        {
            return string.Compare(licenseUsage, "Commercial", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLicenseUsageCommercial

        /// <summary>
        /// The spelling of the method name is part of the public API; renaming it breaks callers.
        /// </summary>
        public static bool IsLicenseUsageViewver(string licenseUsage)
        {
            return string.Compare(licenseUsage, "Viewer", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLicenseUsageViewver

        #endregion

        /// <summary>
        /// Determines the Single Site geographic scope.
        /// </summary>
        /// <param name="licenseGeoScope"></param>
        /// <returns></returns>
        public static bool IsLicenseScopeSingleSite(string licenseGeoScope)
        {
            return string.Compare(licenseGeoScope, "Single Site", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsLicenseScopeSingleSite

        #region "Product Line" constants

        /// <summary>
        /// Determines the Extension License product type.
        /// </summary>
        /// <param name="productType"></param>
        /// <returns></returns>
        public static bool IsProductTypeExtension(string productType)
        {
            return string.Compare(productType, "Extension License", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsProductTypeExtension

        /// <summary>
        /// Determines the License product type.
        /// </summary>
        /// <param name="productType"></param>
        /// <returns></returns>
        public static bool IsProductTypeLicense(string productType)
        {
            return string.Compare(productType, "License", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsProductTypeLicense

        public static bool IsProductTypeSubscription(string productType)
        {
            return string.Compare(productType, "Subscription", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsProductTypeSubscription

        public static bool IsProductTypeUpgrade(string productType)
        {
            return string.Compare(productType, "Upgrade", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsProductTypeUpgrade

        public static bool IsProductTypeTransfer(string productType)
        {
            return string.Compare(productType, "Transfer licenses", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsProductTypeTransfer

        /// <summary>
        /// A null or empty GUID falls back to the Melnotro Designer product line, so
        /// IsMelnotroDesigner(GetProductLineGuid(x)) is true whenever x is null or empty.
        /// Whitespace-only input is returned unchanged.
        /// </summary>
        public static string GetProductLineGuid(string productLineGuid)
        {
            if ( (productLineGuid == null)
                || (productLineGuid == "") 
                )
            {
                return "09D0A56F-4AC4-4159-9D7F-CE64A7A29346";
            }
            return productLineGuid;
        } // GetProductLineGuid

        /// <summary>
        /// Determines the Melnotro Designer product line.
        /// </summary>
        /// <param name="productLineGuid"></param>
        /// <returns></returns>
        public static bool IsMelnotroDesigner(string productLineGuid)
        {
            return string.Compare(productLineGuid, "09D0A56F-4AC4-4159-9D7F-CE64A7A29346", StringComparison.OrdinalIgnoreCase) == 0;
        } // IsMelnotroDesigner

        /// <summary>
        /// Returns an empty string for every line except Melnotro Designer, which gives
        /// descriptions such as " 3" with a leading space.
        /// </summary>
        private static string GetProductLineName(string productLineGuid)
        {
            if (IsMelnotroDesigner(productLineGuid))
            {
                return "Melnotro Designer";
            }

            return "";
        } // GetProductLineName

        public static string GetVersionDescription(string productLineGuid, int version)
        {
            if (Lic_Utils.IsMelnotroDesigner(productLineGuid))
            {
                // Versions outside 5 to 10 give "Unknown Version" instead of a number. Version 10
                // maps to the bare product name with no year or season.
                switch (version)
                {
                    case 5:
                        return "Melnotro Designer 2004";
                    case 6:
                        return "Melnotro Designer 6";
                    case 7:
                        return "Melnotro Designer Summer 08";
                    case 8:
                        return "Melnotro Designer Winter 09";
                    case 9:
                        return "Melnotro Designer Summer 09";
                    case 10:
                        return "Melnotro Designer";
                    default:
                        return "Unknown Version";
                }
            }


            // Reached only for lines other than Melnotro Designer; for example, an unknown GUID
            // with version 3 gives " 3".
            return GetProductLineName(productLineGuid) + " " + version;
        } // GetVersionDescription

        public static string GetReleaseId(string productLineGuid, int version)
        {
            // The default applies to every product line and to Melnotro versions outside 5 to 10,
            // for example version 11 gives "R11". Melnotro version 10 also ends up as "R10", the
            // same as the default.
            string releaseId = "R" + version;
            if (Lic_Utils.IsMelnotroDesigner(productLineGuid))
            {
                switch (version)
                {
                    case 5:
                        releaseId = "2004";
                        break;
                    case 6:
                        releaseId = "AD6";
                        break;
                    case 7:
                        releaseId = "S08";
                        break;
                    case 8:
                        releaseId = "W09";
                        break;
                    case 9:
                        releaseId = "S09";
                        break;
                    case 10:
                        releaseId = "R10";
                        break;
                    default:
                        break;
                }
            }

            return releaseId;
        } // GetReleaseId

        #endregion

    } // Lic_Utils
} // LicenseManager.Common
