/*
 * Fetches one page of aggregated license usage from the license management service and wraps each
 * returned row in a LicenseAggregatedUsage. GetUsageHistory turns the report parameters into a
 * GetAggregatedDataRequest, then maps the response into UsageHistoryReportResults. In that
 * request, comma lists are split into arrays, the sort order becomes a descending flag, and the
 * page becomes a row range. The results object starts with an empty list and a zero total, and it
 * keeps those values when the service returns null or no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LicenseManager.Common.Reports;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.ReportsEngine.Reports.Common.Usage.License;

namespace LicenseManager.ReportsEngine.Reports.UsageHistory
{
    /// <summary>
    /// Holds usage for historical period for single licenses and total counts.
    /// </summary>
    public class UsageHistoryReport
    {
        /// <summary>
        /// Get usage for period.
        /// </summary>
        /// <param name="licenseManagementService">Service proxy.</param>
        /// <param name="sessionId">Session handle.</param>
        /// <param name="parameters">Request parameters for report.</param>
        /// <returns>Framework for a historical usage report.</returns>
        public UsageHistoryReportResults GetUsageHistory(ILicenseManagementService licenseManagementService,
            string sessionId, UsageHistoryReportParameters parameters)
        {
            // A null parameters object is rejected before any call to the service.
            if (parameters == null)
            {
                throw new Exception("parameters cannot be null.");
            }
            var results = new UsageHistoryReportResults();
            // Page numbers start at 1: PageIndex 3 with PageSize 20 gives from = 40, and the
            // request below asks for rows 40 to 59 inclusive.
            int from = (parameters.PageIndex - 1)*parameters.PageSize;
            // Each comma list is split with empty entries dropped, so "a,,b" gives two GUIDs and a
            // null string gives an empty array; SortOrder matches "desc" in any letter case.
            GetAggregatedDataResponce tadr = licenseManagementService.GetAggregatedData(new GetAggregatedDataRequest
            {
                Handle = sessionId,
                AggregatedDataRequest = new AggregatedDataRequest
                {
                    DateFrom = parameters.DateFrom,
                    DateTo = parameters.DateTo,
                    Desc = parameters.SortOrder != null && parameters.SortOrder.ToUpper() == "DESC",
                    GroupGuids = parameters.GroupGuids != null
                        ? parameters.GroupGuids.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                        : new string[0],
                    IsExcludeGroupGuids = parameters.IsExcludeGroupGuids,
                    LicenseGuids = parameters.LicenseGuids != null
                        ? parameters.LicenseGuids.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                        : new string[0],
                    IsExcludeLicenseGuids = parameters.IsExcludeLicenseGuids,
                    OrderFields = parameters.SortFields != null
                        ? parameters.SortFields.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                        : new string[0],
                    GroupByColumns = parameters.GroupFields != null
                        ? parameters.GroupFields.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                        : new string[0],
                    GroupByDate = parameters.GroupByDateEnum,
                    OwnerAccountGuid = parameters.OwnerAccountGuid,
                    UserGuids = parameters.UserGuids != null
                        ? parameters.UserGuids.Split(new[] {","}, StringSplitOptions.RemoveEmptyEntries)
                        : new string[0],
                    IsExcludeUserGuids = parameters.IsExcludeUserGuids,
                    From = from,
                    To = from + parameters.PageSize - 1,
                    NeedCount = parameters.NeedCount
                }
            });
            // A null response gives the default results: an empty list and TotalRecords 0.
            if (tadr == null)
            {
                return results;
            }
            List<AggregatedData> aggregatedDatas = tadr.AggregatedData.ToList();
            var usageHistory = new List<LicenseAggregatedUsage>();
            // With no rows the method returns before it sets TotalRecords, so the total stays 0
            // even if the response carries a Count.
            if (aggregatedDatas.Count == 0)
            {
                return results;
            }
            // Rows keep the order the service returned them in; no sorting, filtering or paging
            // happens here.
            for (int i = 0; i <= aggregatedDatas.Count - 1; i++)
            {
                AggregatedData loopData = aggregatedDatas[i];
                var periodUsage = new LicenseAggregatedUsage(loopData);
                usageHistory.Add(periodUsage);
            }

            // TotalRecords takes the response Count rather than the number of rows on this page,
            // so it can be larger than UsageHistory.Count.
            results.TotalRecords = tadr.Count;
            results.UsageHistory = usageHistory;
            return results;
        }


    }

    /// <summary>
    /// Represents usage history report result.
    /// </summary>
    public class UsageHistoryReportResults
    {
        #region Public Properties
        /// <summary>
        /// License usage items by date.
        /// </summary>
        public List<LicenseAggregatedUsage> UsageHistory { get; set; }

        /// <summary>
        /// Count of total records.
        /// </summary>
        public long TotalRecords { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// The empty list and zero total set here are what callers get back when the response is
        /// null or has no rows.
        /// </summary>
        public UsageHistoryReportResults()
        {
            UsageHistory = new List<LicenseAggregatedUsage>();
            TotalRecords = 0;
        }
        #endregion
    }
}
