using LicenseManager.Common.Reports;
using Melnotro.DxpAppServer.LicenseManagerUI.Models.License;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Models.LicensesUsageDashboard
{
    /// <summary>
    /// Real-time usage filter as the dashboard posts it: the report engine's filter.
    /// </summary>
    public class RealTimeUsageFilter : RealTimeReportFilter
    {
    }

    /// <summary>
    /// One row of the usage history of all licences.
    /// </summary>
    public class DashboardUsageHistoryModel
    {
        public LicenseModel LicenseInfo { get; set; }
        public LicenseUserModel UserInfo { get; set; }
        public LicenseGroupModel GroupInfo { get; set; }
        public int Year { get; set; }
        public int? Quarter { get; set; }
        public int? Month { get; set; }
        public int? Week { get; set; }
        public int? Day { get; set; }
        public int CountDays { get; set; }
        public string UsedTime { get; set; }
        public string AverageWorkingTime { get; set; }
        public int PeriodLicenseUsageInPercents { get; set; }
    }

    /// <summary>
    /// One lease of the usage log of all licences.
    /// </summary>
    public class DashboardUsageLogModel : LicenseUsageLogModel
    {
        public LicenseModel LicenseInfo { get; set; }
    }

    /// <summary>
    /// One event of the leases log of all licences.
    /// </summary>
    public class DashboardLeasesLogModel : LicenseLeasesLogModel
    {
        public LicenseModel LicenseInfo { get; set; }
    }
}
