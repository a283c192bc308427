/*
 * Builds one page of a licence's lease event log by asking the licence management service for a
 * time log under the current user's session. Create turns the page parameters into an inclusive
 * row range and the comma-separated filters into arrays, then sends them in a single report
 * request. Each returned entry becomes a display row with its time formatted as text, and the
 * total event count is taken from the same response.
 */
using System;
using System.Collections.Generic;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.Common;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.Sdk.DxpAppServer.Web;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.SingleLicenseUsage
{
    public class LicenseLeasesLogViewModel
    {
        public List<LicenseLeasesLogModel> LeasesLog { get; set; }
        public long LeaseEventsCount { get; set; }

        /// <summary>
        /// Starts empty with a zero count, which is what callers get back when the service returns
        /// nothing.
        /// </summary>
        public LicenseLeasesLogViewModel()
        {
            LeasesLog = new List<LicenseLeasesLogModel>();
            LeaseEventsCount = 0;
        }

        public static LicenseLeasesLogViewModel Create(ILicenseManagementService licenseManagementService, LeasesLogParametersModel parameters)
        {
            var viewModel = new LicenseLeasesLogViewModel();
            // Page indices are one-based: PageIndex 3 with PageSize 20 gives From 40 and To 59, an
            // inclusive range of 20 rows.
            int from = (parameters.PageIndex - 1) * parameters.PageSize;

            LicenseManager.Contracts.ILicenseManagementService srv = licenseManagementService;

            // Each null filter becomes an empty array; the rest are split on commas with empty
            // pieces dropped, so "a,,b," yields a and b. Sorting is descending only when SortOrder
            // is desc in any letter case; null or any other value sorts ascending.
            GetTimeLogResponce response = srv.GetTimeLog(new GetReportRequest()
            {
                Handle = IDSUtils.CurrentUser().SessionID,
                ReportRequest = new AggregatedDataRequest()
                {
                    DateFrom = parameters.DateFrom,
                    DateTo = parameters.DateTo,
                    Desc = parameters.SortOrder != null && parameters.SortOrder.ToLower() == "desc",
                    GroupGuids = parameters.GroupGuids != null ? parameters.GroupGuids.
                        Split(new[]{ "," },StringSplitOptions.RemoveEmptyEntries) : new string [0],
                    LicenseGuids = parameters.LicenseGuids != null ? parameters.LicenseGuids.
                        Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    OrderFields = parameters.SortFields != null ? parameters.SortFields.
                        Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    OwnerAccountGuid = parameters.OwnerAccountGuid,
                    UserGuids = parameters.UserGuids != null ? parameters.UserGuids.
                        Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    From = from,
                    To = from+ parameters.PageSize - 1,
                    NeedCount = parameters.NeedCount
                }
            });
            if (response == null) return viewModel;

            // The count is copied as the response gives it; whether it is filled in is requested
            // through NeedCount.
            viewModel.LeaseEventsCount = response.Count;

            var timeLog = new List<TimeLog>(response.TimeLog);

            for (var i = 0; i < timeLog.Count; i++)
            {

                TimeLog usage = timeLog[i];
                // ActionTime uses the current culture's general short date and time pattern.
                var usageModel = new LicenseLeasesLogModel
                {
                    ActionName = usage.ActionName,
                    ActionTime = usage.ActionTime.ToString("g"),
                    GroupName = usage.GroupName,
                    UserName = usage.UserName
                };
                viewModel.LeasesLog.Add(usageModel);
            }

            return viewModel;
        }
    }
}
