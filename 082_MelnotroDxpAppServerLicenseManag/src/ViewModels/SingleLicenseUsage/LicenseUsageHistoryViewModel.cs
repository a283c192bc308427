/*
 * Builds one page of a licence's monthly usage history through the reports engine under the
 * current user's session. Create passes the filters and paging to the usage history report with
 * grouping fixed to months. Each returned record becomes a row of user, group, month, day count,
 * use and average working times, and period usage percentage. FormatUsedTime turns second counts
 * into short minute or hour text.
 */
using System;
using System.Collections.Generic;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.Common;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.Sdk.DxpAppServer.Web;
using LicenseManager.Common.Reports;
using LicenseManager.Contracts;
using LicenseManager.ReportsEngine.Reports.UsageHistory;
using LicenseManager.ReportsEngine.Reports.Common.Usage.License;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.SingleLicenseUsage
{
    public class LicenseUsageHistoryViewModel
    {
        public List<LicenseUsageHistoryModel> UsageHistory { get; set; }
        public long UsageCount { get; set; }

        /// <summary>
        /// Starts empty with a zero count, which is returned as is when the report gives nothing.
        /// </summary>
        public LicenseUsageHistoryViewModel()
        {
            UsageHistory = new List<LicenseUsageHistoryModel>();
            UsageCount = 0;
        }

        public static LicenseUsageHistoryViewModel Create(ILicenseManagementService licenseManagementService, UsageHistoryParametersModel parameters)
        {
            var viewModel = new LicenseUsageHistoryViewModel();
            var usageReport = new UsageHistoryReport();
            // Unlike the log views, paging goes over as a page index and size, and the filters as
            // the same strings, leaving range and splitting to the report.
            UsageHistoryReportResults result = usageReport.GetUsageHistory(licenseManagementService,
                IDSUtils.CurrentUser().SessionID, new UsageHistoryReportParameters()
                {
                    OwnerAccountGuid = parameters.OwnerAccountGuid,
                    LicenseGuids = parameters.LicenseGuids,
                    GroupGuids = parameters.GroupGuids,
                    UserGuids = parameters.UserGuids,
                    DateFrom = parameters.DateFrom,
                    DateTo = parameters.DateTo,
                    GroupByDate = "Month",
                    SortFields = parameters.SortFields,
                    SortOrder = parameters.SortOrder,
                    PageIndex = parameters.PageIndex,
                    PageSize = parameters.PageSize,
                    NeedCount = parameters.NeedCount
                });

            // A null result and an empty page both return the empty model, so UsageCount stays
            // zero even if TotalRecords is not.
            if (result == null || result.UsageHistory.Count == 0) return viewModel;

            viewModel.UsageCount = result.TotalRecords;
            for (var i = 0; i <= result.UsageHistory.Count - 1; i++)
            {
                var usage = result.UsageHistory[i];
                // Month is read through .Value, so a record without a month throws
                // InvalidOperationException. The percentage cast to int drops any fraction, so
                // 66.9 becomes 66.
                var usageModel = new LicenseUsageHistoryModel
                {
                        UserInfo = new LicenseUserModel
                    {
                        GUID = usage.UserInfo.Id,
                        Name = usage.UserInfo.Name
                    },
                    GroupInfo = new LicenseGroupModel
                    {
                        GUID = usage.GroupInfo.Id,
                        Name = usage.GroupInfo.Name
                    },
                    Year = usage.Year,
                    Month = usage.Month.Value,
                    CountDays = usage.CountDays,
                    UsedTime = FormatUsedTime((double) usage.SumUseTime),
                    AverageWorkingTime = FormatUsedTime((double) usage.AverageWorkingTime),
                    PeriodLicenseUsageInPercents = (int) usage.PeriodLicenseUsageInPercents
                };
                viewModel.UsageHistory.Add(usageModel);
            }

            return viewModel;
        }

        public static string FormatUsedTime(double timeInSeconds)
        {
            var timeSpan = TimeSpan.FromSeconds(timeInSeconds);
            // Both branches truncate: 2700 seconds give 45 min, 5400 seconds give 1 hours, and
            // anything under a minute gives 0 min.
            return timeSpan.TotalHours < 1
                ? string.Format("{0} min", (int) timeSpan.TotalMinutes)
                : string.Format("{0} hours", (int) timeSpan.TotalHours);
        }
    }
}
