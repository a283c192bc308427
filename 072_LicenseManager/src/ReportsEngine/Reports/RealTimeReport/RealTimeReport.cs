using System.Collections.Generic;
using System.Linq;
using LicenseManager.Common.Reports;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.ReportsEngine.Aggregator.RealTime;
using LicenseManager.ReportsEngine.Reports.Common.Usage.RealTime;

namespace LicenseManager.ReportsEngine.Reports.RealTimeReport
{
    /// <summary>
    /// Represents real-time report.
    /// Contains method that is aggregating real-time license usage.
    /// </summary>
    public class RealTimeReport
    {
        /// <summary>
        /// Retrieves paginated list of real-time license usage.
        /// </summary>
        /// <param name="licenseManagementService">Service proxy</param>
        /// <param name="sessionId">Session handle.</param>
        /// <param name="filter">Filter.</param>
        /// <returns>Framework for a real-time report.</returns>
        public RealTimeReportResults GetRealTimeUsage(ILicenseManagementService licenseManagementService, string sessionId, RealTimeReportFilter filter)
        {
            var results = new RealTimeReportResults();
            var reportData = new List<LicenseRealTimeUsage>();
            var dataAggregator = new LMRealTimeDataAggregator();
            var aggregated = dataAggregator.ProcessData(licenseManagementService, sessionId, filter);
            // Each distinct license GUID yields exactly one report row, even if the aggregator
            // returns several entries for the same license.
            var licenseGuids = aggregated.Select(lambdaUsage => lambdaUsage.LicenseGUID).Distinct().ToList();
            for (int i = 0; i <= licenseGuids.Count - 1; i++)
            {
                string loopLicenseGuid = licenseGuids[i];
                // For duplicate GUIDs only the first matching entry is used; the rest are ignored.
                RTLicenseTime loopData = aggregated.FirstOrDefault(lambdaData => lambdaData.LicenseGUID == loopLicenseGuid);
                LicenseRealTimeUsage licenseReportData = new LicenseRealTimeUsage(loopData);
                reportData.Add(licenseReportData);
            }

            // The total is taken before paging so the caller can compute the page count.
            results.TotalCount = reportData.Count;
            // PageIndex is 1-based; with PageIndex 3 and PageSize 20, rows 40 to 59 are returned.
            // A page past the end yields an empty list rather than an error.
            int from = (filter.PageIndex - 1)*filter.PageSize;
            results.RealTimeUsages = reportData.Skip(from).Take(filter.PageSize).ToList();

            return results;
        }


        /// <summary>
        /// Retrieves single license object for real-time report.
        /// </summary>
        /// <param name="licenseManagementService">Service proxy</param>
        /// <param name="sessionId">Session handle.</param>
        /// <param name="licenseGuid">License GUID.</param>
        /// <param name="includeUsersGroupsAggregation">Include users/groups aggregation?</param>        
        public LicenseRealTimeUsage GetRealTimeUsage(ILicenseManagementService licenseManagementService, string sessionId, string licenseGuid, bool includeUsersGroupsAggregation)
        {
            var dataAggregator = new LMRealTimeDataAggregator();
            // Real-time usage for a single license; the flag is passed through to the aggregator
            // unchanged.
            RTLicenseTime aggregated = dataAggregator.ProcessData(licenseManagementService, sessionId, licenseGuid, includeUsersGroupsAggregation);
            var licenseReportData = new LicenseRealTimeUsage(aggregated);
            return licenseReportData;
        }
    }


    /// <summary>
    /// Represents real-time report result.
    /// </summary>
    public class RealTimeReportResults
    {
        #region Public Properties
        /// <summary>
        /// List of real-time-usages.
        /// </summary>
        public List<LicenseRealTimeUsage> RealTimeUsages { get; set; }

        /// <summary>
        /// Total count of license.
        /// </summary>
        public long TotalCount { get; set; }

        #endregion

        #region Constructor
        public RealTimeReportResults()
        {
            RealTimeUsages = new List<LicenseRealTimeUsage>();
            TotalCount = 0;
        }
        #endregion
    }
}
