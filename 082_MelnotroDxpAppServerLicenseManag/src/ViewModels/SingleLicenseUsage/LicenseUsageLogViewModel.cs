/*
 * Builds one page of a licence's usage log, with one row per lease certificate, from the licence
 * management service under the current user's session. Create converts one-based paging into an
 * inclusive row range and the comma-separated filters into arrays, then sends one lease
 * certificates report request. Each certificate becomes a row with user, group, version, and
 * formatted start and return times. The response's count is kept as the total for paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.Common;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.Sdk.DxpAppServer.Web;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.SingleLicenseUsage
{
    public class LicenseUsageLogViewModel
    {
        public List<LicenseUsageLogModel> UsageLog { get; set; }
        public long UsageCount { get; set; }

        /// <summary>
        /// Starts empty with a zero count, which callers receive when the service returns nothing
        /// or no certificates.
        /// </summary>
        public LicenseUsageLogViewModel()
        {
            UsageLog = new List<LicenseUsageLogModel>();
            UsageCount = 0;
        }

        public static LicenseUsageLogViewModel Create(ILicenseManagementService licenseManagementService, UsageLogParametersModel parameters)
        {
            var viewModel = new LicenseUsageLogViewModel();
            // PageIndex is one-based: PageIndex 2 with PageSize 25 gives From 25 and To 49
            // inclusive.
            int from = (parameters.PageIndex - 1) * parameters.PageSize;

            LicenseManager.Contracts.ILicenseManagementService srv = licenseManagementService;

            // Null filters become empty arrays, and the rest are split on commas with empty pieces
            // dropped. Only desc, in any letter case, sorts descending.
            GetLeaseCertificatesReportResponce response = srv.GetLeaseCertificatesReport(new GetLeaseCertificatesReportRequest()
            {
                Handle = IDSUtils.CurrentUser().SessionID,
                AggregatedDataRequest = new AggregatedDataRequest()
                {
                    DateFrom = parameters.DateFrom,
                    DateTo = parameters.DateTo,
                    Desc = parameters.SortOrder != null && parameters.SortOrder.ToLower() == "desc",
                    GroupGuids = parameters.GroupGuids != null ? parameters.GroupGuids.
                        Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    LicenseGuids = parameters.LicenseGuids != null ? parameters.LicenseGuids.
                        Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    OrderFields = parameters.SortFields != null ? parameters.SortFields.
                        Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    OwnerAccountGuid = parameters.OwnerAccountGuid,
                    UserGuids = parameters.UserGuids != null ? parameters.UserGuids.
                        Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    From = from,
                    To = from + parameters.PageSize - 1,
                    NeedCount = parameters.NeedCount
                }
            });

            if (response == null)
            {
                return viewModel;
            }

            // A missing or empty certificate list returns before the count is copied, so
            // UsageCount stays zero then even if the response reports one.
            if (response.LeaseCertificatesReport == null || response.LeaseCertificatesReport.Count() == 0)
            {
                return viewModel;
            }

            viewModel.UsageCount = response.Count;

            var usageReport = new List<TLeaseCertificatesReport>(response.LeaseCertificatesReport);

            for (var i = 0; i < usageReport.Count; i++)
            {
                TLeaseCertificatesReport usage = usageReport[i];
                // Start and return times use the current culture's general short date and time
                // pattern.
                var usageModel = new LicenseUsageLogModel
                {
                    UserInfo = new LicenseUserModel
                    {
                        GUID = usage.UserGuid,
                        Name = usage.UserName
                    },
                    GroupInfo = new LicenseGroupModel
                    {
                        GUID = usage.GroupGuid,
                        Name = usage.GroupName
                    },
                    ADVersion = usage.AdVersion,
                    StartTime = usage.StartTime.ToString("g"),
                    ReturnedTime = usage.ReturnedTime.ToString("g")
                };
                viewModel.UsageLog.Add(usageModel);
            }

            return viewModel;
        }
    }
}
