using System;
using System.Collections.Generic;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.Common;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.LicensesUsageDashboard;
using Melnotro.Sdk.DxpAppServer.Web;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.LicensesUsageDashboard
{
    /// <summary>
    /// One page of lease events (leased, returned, rejected, almost full) of all licences.
    /// </summary>
    public class DashboardLeasesLogViewModel
    {
        public List<DashboardLeasesLogModel> LeasesLog { get; set; }
        public long LeaseEventsCount { get; set; }

        public DashboardLeasesLogViewModel()
        {
            LeasesLog = new List<DashboardLeasesLogModel>();
            LeaseEventsCount = 0;
        }

        /// <summary>
        /// Requests one page of lease events, with PageIndex counted from 1.
        /// </summary>
        public static DashboardLeasesLogViewModel Create(ILicenseManagementService licenseManagementService, LeasesLogParametersModel parameters)
        {
            var viewModel = new DashboardLeasesLogViewModel();
            int from = (parameters.PageIndex - 1) * parameters.PageSize;
            var response = licenseManagementService.GetTimeLog(new GetReportRequest
            {
                Handle = IDSUtils.CurrentUser().SessionID,
                ReportRequest = new AggregatedDataRequest
                {
                    DateFrom = parameters.DateFrom,
                    DateTo = parameters.DateTo,
                    Desc = parameters.SortOrder != null && parameters.SortOrder.ToLower() == "desc",
                    GroupGuids = parameters.GroupGuids != null ? parameters.GroupGuids.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    IsExcludeGroupGuids = parameters.IsExcludeGroupGuids,
                    LicenseGuids = parameters.LicenseGuids != null ? parameters.LicenseGuids.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    IsExcludeLicenseGuids = parameters.IsExcludeLicenseGuids,
                    OrderFields = parameters.SortFields != null ? parameters.SortFields.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    OwnerAccountGuid = parameters.OwnerAccountGuid,
                    UserGuids = parameters.UserGuids != null ? parameters.UserGuids.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) : new string[0],
                    IsExcludeUserGuids = parameters.IsExcludeUserGuids,
                    From = from,
                    To = from + parameters.PageSize - 1,
                    NeedCount = parameters.NeedCount
                }
            });
            if (response == null || response.TimeLog == null) return viewModel;

            viewModel.LeaseEventsCount = response.Count;
            foreach (TimeLog usage in response.TimeLog)
            {
                viewModel.LeasesLog.Add(new DashboardLeasesLogModel
                {
                    LicenseInfo = new LicenseModel
                    {
                        ActivationCode = usage.LicenseName,
                        PermissionSet = new PermissionSetModel { Name = usage.ProductName }
                    },
                    ActionName = usage.ActionName,
                    ActionTime = usage.ActionTime.ToString("g"),
                    GroupName = usage.GroupName,
                    UserName = usage.UserName
                });
            }

            return viewModel;
        }
    }
}
