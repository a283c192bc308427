/*
 * Builds the paged usage-history table for the dashboard. Create copies every field of the
 * incoming UsageHistoryParametersModel into a UsageHistoryReportParameters, runs
 * UsageHistoryReport.GetUsageHistory with the current session ID and turns each result row into a
 * DashboardUsageHistoryModel with license, user and group summaries. Durations in seconds are
 * rendered by FormatUsedTime as whole hours or whole minutes, and UsageCount takes the report's
 * TotalRecords rather than the number of rows added.
 */
using System;
using System.Collections.Generic;

using LicenseManager.Contracts;

using LicenseManager.ReportsEngine.Reports;

using Melnotro.DxpAppServer.LicenseManagerUI.Models.Common;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.LicensesUsageDashboard;

using Melnotro.Sdk.DxpAppServer.Web;
using LicenseManager.Common.Reports;
using LicenseManager.ReportsEngine.Reports.UsageHistory;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.LicensesUsageDashboard
{
    public class DashboardUsageHistoryViewModel
    {
        public List<DashboardUsageHistoryModel> UsageHistory { get; set; }
        public long UsageCount { get; set; }

        public DashboardUsageHistoryViewModel()
        {
            UsageHistory = new List<DashboardUsageHistoryModel>();
            UsageCount = 0;
        }

        public static DashboardUsageHistoryViewModel Create(ILicenseManagementService licenseManagementService, UsageHistoryParametersModel parameters)
        {
            DashboardUsageHistoryViewModel usageHistoryViewModel = new DashboardUsageHistoryViewModel();
            UsageHistoryReport usageHistoryReport = new UsageHistoryReport();
            // Parameters pass through one to one; filtering, grouping, sorting and paging all
            // happen in the report, not here.
            UsageHistoryReportResults usageHistoryReportResults = usageHistoryReport.GetUsageHistory(licenseManagementService, IDSUtils.CurrentUser().SessionID, new UsageHistoryReportParameters
            {
                OwnerAccountGuid = parameters.OwnerAccountGuid,
                LicenseGuids = parameters.LicenseGuids,
                IsExcludeLicenseGuids = parameters.IsExcludeLicenseGuids,
                GroupGuids = parameters.GroupGuids,
                IsExcludeGroupGuids = parameters.IsExcludeGroupGuids,
                UserGuids = parameters.UserGuids,
                IsExcludeUserGuids = parameters.IsExcludeUserGuids,
                DateFrom = parameters.DateFrom,
                DateTo = parameters.DateTo,                
                GroupFields = parameters.GroupFields,
                GroupByDate = parameters.GroupByDate,
                SortFields = parameters.SortFields,
                SortOrder = parameters.SortOrder,
                PageIndex = parameters.PageIndex,
                PageSize = parameters.PageSize,
                NeedCount = parameters.NeedCount
            });
            // A null result or zero rows returns the empty view model, with UsageCount still 0
            // because it is only set after this check.
            if (usageHistoryReportResults == null || usageHistoryReportResults.UsageHistory.Count == 0)
            {
                return usageHistoryViewModel;
            }

            usageHistoryViewModel.UsageCount = usageHistoryReportResults.TotalRecords;
            for (var i = 0; i <= usageHistoryReportResults.UsageHistory.Count - 1; i++)
            {
                var usage = usageHistoryReportResults.UsageHistory[i];
                // LicenseInfo gets only the license ID, activation code and permission set name;
                // UsedTime and AverageWorkingTime go through FormatUsedTime, and the percentage is
                // cast to int, truncating toward zero, so 87.9 becomes 87.
                var dashboardUsageHistoryModel = new DashboardUsageHistoryModel
                {
                    LicenseInfo = new LicenseModel
                    {
                        GUID = usage.LicenseInfo.Id,
                        ActivationCode = usage.LicenseInfo.ActivationCode,
                        PermissionSet = new PermissionSetModel
                        {
                            Name = usage.PermissionSet.SetName

                        }
                    },
                    UserInfo = new LicenseUserModel
                    {
                        GUID = usage.UserInfo.Id,
                        Name = usage.UserInfo.Name,
                    },
                    GroupInfo = new LicenseGroupModel
                    {
                        GUID = usage.GroupInfo.Id,
                        Name = usage.GroupInfo.Name

                    },
                    Year = usage.Year,
                    Quarter = usage.Quarter,
                    Month = usage.Month,
                    Week = usage.Week,
                    Day = usage.Day,
                    CountDays = usage.CountDays,
                    UsedTime = FormatUsedTime(usage.SumUseTime),
                    AverageWorkingTime = FormatUsedTime(usage.AverageWorkingTime),
                    PeriodLicenseUsageInPercents = (int)usage.PeriodLicenseUsageInPercents
                };
                usageHistoryViewModel.UsageHistory.Add(dashboardUsageHistoryModel);
            }

            return usageHistoryViewModel;
        }

        /// <summary>
        /// Renders a duration in seconds as whole hours once it reaches one hour, else as whole
        /// minutes, always truncating: 5400 seconds is 1.5 hours and shows "1 hours", 3599 seconds
        /// is 59.98 minutes and shows "59 min", and 30 seconds shows "0 min". The hour text stays
        /// plural even for one.
        /// </summary>
        public static string FormatUsedTime(double timeInSeconds)
        {
            var timeToFormat = TimeSpan.FromSeconds(timeInSeconds);
            if (timeToFormat.TotalHours >= 1)
            {
                return string.Format("{0} hours", (int)timeToFormat.TotalHours);
            }

            return string.Format("{0} min", (int)timeToFormat.TotalMinutes);
        }
    }
}
