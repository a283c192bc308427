/*
 * Builds the real-time usage view of one licence from the reports engine under the current user's
 * session. Create copies the report's licence totals into a summary model. Each user and group
 * aggregation then becomes a row with formatted times and that row's share of the licence's seats.
 * Finally the rows are reordered so the ones with the most active sessions come first.
 */
using System;
using System.Linq;
using Melnotro.DxpAppServer.LicenseManagerUI.Classes.Extensions;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;
using Melnotro.Sdk.DxpAppServer.Web;
using LicenseManager.Contracts;
using LicenseManager.ReportsEngine.Reports.Common.Usage.RealTime;
using LicenseManager.ReportsEngine.Reports.RealTimeReport;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels.SingleLicenseUsage
{
    public class LicenseRealTimeUsageViewModel
    {
        public RealTimeUsageModel RealTimeUsage { get; set; }

        public static LicenseRealTimeUsageViewModel Create(ILicenseManagementService licenseManagementService, string licenseGuid)
        {
            var result = new LicenseRealTimeUsageViewModel();

            var rtReport = new RealTimeReport();
            // Nothing below checks rtUsage or its RealTimeUsage for null, so the report is
            // expected to return a filled usage object.
            LicenseRealTimeUsage rtUsage = rtReport.GetRealTimeUsage(licenseManagementService, IDSUtils.CurrentUser().SessionID, licenseGuid, true);
            result.RealTimeUsage = new RealTimeUsageModel
            {
                LicenseInfo = new RealTimeLicenseModel
                {
                    GUID = rtUsage.RealTimeUsage.LicenseGUID,
                    UserCount = rtUsage.RealTimeUsage.UserCount
                },
                ActiveGroupsCount = rtUsage.RealTimeUsage.ActiveGroupsCount,
                ActiveUsersCount = rtUsage.RealTimeUsage.ActiveUsersCount,
                ActiveSessions = rtUsage.RealTimeUsage.ActiveSessionsCount,
                LicenseUsageInPercents = rtUsage.LicenseUsageInPercents
            };

            for (var i = 0; i <= rtUsage.RealTimeUsage.UsersGroupsAggregation.Count - 1; i++)
            {
                var usage = rtUsage.RealTimeUsage.UsersGroupsAggregation[i];
                // Use times are seconds shown through TimeSpan, so 3725 becomes 01:02:05, and a
                // day or more gains a day prefix. The row percentage divides active sessions by
                // the licence's user count as doubles and rounds half to even: 3 of 8 gives 37.5,
                // shown as 38, while 1 of 8 gives 12.5, shown as 12. A user count of zero yields
                // infinity, or NaN when there are also no sessions, instead of an exception.
                var usageModel = new RealTimeUserGroupUsageModel
                {
                    UserGUID = usage.UserGUID,
                    GroupGUID = usage.GroupGUID,
                    Date = usage.Date.ToJson(),
                    MinStartTime = usage.MinStartTime.ToJson(),
                    MaxReturnTime = usage.MaxReturnTime.ToJson(),
                    SumStartTime = usage.SumStartTime.ToJson(),
                    SumUseTime = TimeSpan.FromSeconds(usage.SumUseTime).ToString(),
                    SumCalendarUseTime = TimeSpan.FromSeconds(usage.SumCalendarUseTime).ToString(),
                    CountDays = usage.CountDays,
                    ActiveSessionsCount = usage.ActiveSessionsCount,
                    LicenseUsageInPercents =
                        Math.Round((double) usage.ActiveSessionsCount/
                                   (double) result.RealTimeUsage.LicenseInfo.UserCount*100, 0),
                    IdsUser = new LicenseUserModel
                    {
                        GUID = usage.UserGUID,
                        Name = usage.IdsUser.Name
                    },
                    IdsGroup = new LicenseGroupModel
                    {
                        GUID = usage.GroupGUID,
                        Name = usage.IdsGroup.Name
                    }
                };
                result.RealTimeUsage.UserGroupUsage.Add(usageModel);
            }

            // OrderByDescending is stable, so rows with equal session counts keep the report's
            // order; the sorted copy replaces the list.
            result.RealTimeUsage.UserGroupUsage =
                result.RealTimeUsage.UserGroupUsage.OrderByDescending(lambdaUsage => lambdaUsage.ActiveSessionsCount).
                    ToList();

            return result;
        }
    }
}
