/*
 * Builds the paged real-time usage table: Create runs RealTimeReport.GetRealTimeUsage with the
 * current session ID and a filter built from RealTimeUsageFilter, then maps each row into a
 * RealTimeUsageModel with live group, user and session counts and a release mode. TotalCount is
 * copied from the report even when no rows come back.
 */
using System.Collections.Generic;

using LicenseManager.Common.Reports;
using LicenseManager.ReportsEngine.Reports.RealTimeReport;
using LicenseManager.Contracts;

using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.LicensesUsageDashboard;

using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.LicensesUsageDashboard
{
    public class RealTimeViewModel
    {
        public List<RealTimeUsageModel> Usages { get; set; }

        public long TotalCount { get; set; }

        public static RealTimeViewModel Create(ILicenseManagementService licenseManagementService, RealTimeUsageFilter filter)
        { 
            var viewModel = new RealTimeViewModel
            {
                Usages = new List<RealTimeUsageModel>()
            };

            var realTimeReport = new RealTimeReport();

            // OwnerAccountGuid is trimmed, so it must not be null; LicenseGuids is trimmed only
            // when non-empty and becomes an empty string otherwise.
            var reportResult = realTimeReport.GetRealTimeUsage(licenseManagementService, IDSUtils.CurrentUser().SessionID, new RealTimeReportFilter
            {
                OwnerAccountGuid = filter.OwnerAccountGuid.Trim(),
                LicenseGuids = string.IsNullOrEmpty(filter.LicenseGuids) ? string.Empty : filter.LicenseGuids.Trim(),
                IsExcludeLicenseGuids = filter.IsExcludeLicenseGuids,
                SortFields = filter.SortFields,
                SortOrder = filter.SortOrder,
                PageIndex = filter.PageIndex,
                PageSize = filter.PageSize
            });

            for (var i = 0; i <= reportResult.RealTimeUsages.Count - 1; i++)
            {
                var realTimeUsage = reportResult.RealTimeUsages[i];
                // CanBeReleased is chosen in order: a license type name containing PRIVATE SERVER
                // or STANDALONE, in any case, gives NoPossibility; otherwise an exact,
                // case-sensitive match of the product line GUID to the fixed value gives
                // ClientInstance; anything else gives FloatingLicense. A type named "Standalone
                // Seat" gives NoPossibility whatever its product line. Leases and UserGroupUsage
                // are not filled here.
                var usageModel = new RealTimeUsageModel
                {
                    LicenseInfo = new RealTimeLicenseModel
                    {
                        GUID = realTimeUsage.RealTimeUsage.LicenseGUID,
                        ActivationCode = realTimeUsage.RealTimeUsage.LicenseName,
                        ProductName = realTimeUsage.RealTimeUsage.ProductName,
                        UserCount = realTimeUsage.RealTimeUsage.UserCount,
                        CanBeReleased = (realTimeUsage.RealTimeUsage.LicenseTypeName.ToUpper().Contains("PRIVATE SERVER") || realTimeUsage.RealTimeUsage.LicenseTypeName.ToUpper().Contains("STANDALONE")) ? ViewModels.LeaseReleasePossibility.NoPossibility : (realTimeUsage.RealTimeUsage.ProductLineGuid == "38AF0B7B-4126-4BC9-9680-2D2137B715CB" ? ViewModels.LeaseReleasePossibility.ClientInstance : ViewModels.LeaseReleasePossibility.FloatingLicense),
                        Leases = null
                    },
                    ActiveGroupsCount = realTimeUsage.RealTimeUsage.ActiveGroupsCount,
                    ActiveUsersCount = realTimeUsage.RealTimeUsage.ActiveUsersCount,
                    ActiveSessions = realTimeUsage.RealTimeUsage.ActiveSessionsCount,
                    LicenseUsageInPercents = realTimeUsage.LicenseUsageInPercents,
                };

                viewModel.Usages.Add(usageModel);
            }
            viewModel.TotalCount = reportResult.TotalCount;
            return viewModel;
        }
    }
}
