/*
 * Builds the paged usage-log table for the dashboard from the lease certificates report of the
 * license management service. Create turns the page number and size into an inclusive row range,
 * splits the comma-separated group, license, user and sort-field filters into arrays, and sends
 * them with the session handle in one GetLeaseCertificatesReport call. Each returned lease
 * certificate becomes a DashboardUsageLogModel with license, user and group summaries and its
 * start and return times as text, and UsageCount takes the response's Count.
 */
using System.Collections.Generic;
using System.Linq;

using Melnotro.DxpAppServer.LicenseManagerUI.Models.Common;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.LicensesUsageDashboard;

using Melnotro.Sdk.DxpAppServer.Web;

using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.LicensesUsageDashboard
{
    public class DashboardUsageLogViewModel
    {
        public List<DashboardUsageLogModel> UsageLog { get; set; }

        public long UsageCount { get; set; }

        public DashboardUsageLogViewModel()
        {
            UsageLog = new List<DashboardUsageLogModel>();
            UsageCount = 0;
        }

        public static DashboardUsageLogViewModel Create(ILicenseManagementService licenseManagementService, UsageLogParametersModel parameters)
        {
            var usageLogViewModel = new DashboardUsageLogViewModel();
            // PageIndex is one-based: page 3 with PageSize 20 gives From = 40 and To = 40 + 20 - 1
            // = 59, an inclusive range of 20 rows; a PageIndex of 0 makes From negative, -20 in
            // this example.
            var from = (parameters.PageIndex - 1)* parameters.PageSize;
            // Sorting is descending only when SortOrder is "desc" in any case; null or any other
            // value sorts ascending. Each comma list is split with empty entries removed, so
            // "a,,b" gives two GUIDs, and a null list gives an empty array rather than null.
            var response = licenseManagementService.GetLeaseCertificatesReport(new GetLeaseCertificatesReportRequest
            {
                Handle = IDSUtils.CurrentUser().SessionID,
                AggregatedDataRequest = new AggregatedDataRequest
                {
                    DateFrom = parameters.DateFrom,
                    DateTo = parameters.DateTo,
                    Desc = parameters.SortOrder != null && parameters.SortOrder.ToLower() == "desc",
                    GroupGuids = parameters.GroupGuids != null ? parameters.GroupGuids.Split(new[] { "," }, System.StringSplitOptions.RemoveEmptyEntries) : new string[] { },
                    IsExcludeGroupGuids = parameters.IsExcludeGroupGuids,
                    LicenseGuids = parameters.LicenseGuids != null ? parameters.LicenseGuids.Split(new[] {","}, System.StringSplitOptions.RemoveEmptyEntries) : new string[]{},
                    IsExcludeLicenseGuids = parameters.IsExcludeLicenseGuids,
                    OrderFields = parameters.SortFields != null ? parameters.SortFields.Split(new [] {","}, System.StringSplitOptions.RemoveEmptyEntries) :new string[] {},
                    OwnerAccountGuid = parameters.OwnerAccountGuid,
                    UserGuids = parameters.UserGuids!= null ? parameters.UserGuids.Split(new[] { "," }, System.StringSplitOptions.RemoveEmptyEntries) : new string[] { },
                    IsExcludeUserGuids = parameters.IsExcludeUserGuids,
                    From = from,
                    To = from + parameters.PageSize - 1,
                    NeedCount = parameters.NeedCount
                }
            });

            // A null response, a null report or an empty report returns the empty view model with
            // UsageCount 0.
            if (response == null)
            {
                return usageLogViewModel;
            }
            if (response.LeaseCertificatesReport == null)
            {
                return usageLogViewModel;
            }
            if (response.LeaseCertificatesReport.Count() == 0)
            {
                return usageLogViewModel;
            }

            usageLogViewModel.UsageCount = response.Count;
            var usages = response.LeaseCertificatesReport.ToList();
            for (var i = 0; i <= usages.Count - 1; i++)
            {
                var usage = usages[i];
                // LicenseName fills ActivationCode, as in RealTimeViewModel, and ProductName fills
                // the permission set name. Start and return times use the "g" format, short date
                // plus short time in the current culture.
                var dashboardUsageLogModel = new DashboardUsageLogModel
                {
                    LicenseInfo = new LicenseModel
                    {
                        GUID = usage.LicenseGuid,
                        ActivationCode = usage.LicenseName,
                        PermissionSet = new PermissionSetModel
                        {
                            Name = usage.ProductName
                        }
                    },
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
                    ADVersion =usage.AdVersion,
                    StartTime = usage.StartTime.ToString("g"),
                    ReturnedTime = usage.ReturnedTime.ToString("g")
                };

                usageLogViewModel.UsageLog.Add(dashboardUsageLogModel);
            }

            return usageLogViewModel;
        }
    }
}
