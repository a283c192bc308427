namespace Melnotro.DxpAppServer.LicenseManagerUI.Models.License
{
    /// <summary>
    /// A permission set (the licence's product) as shown in lists.
    /// </summary>
    public class PermissionSetModel
    {
        public string GUID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A licence's geographic scope.
    /// </summary>
    public class GeographicScopeModel
    {
        public string GUID { get; set; }
        public string NAME { get; set; }
    }

    /// <summary>
    /// One row of a licence's usage history: a user in a group over a period.
    /// </summary>
    public class LicenseUsageHistoryModel
    {
        public LicenseUserModel UserInfo { get; set; }
        public LicenseGroupModel GroupInfo { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int CountDays { get; set; }
        public string UsedTime { get; set; }
        public string AverageWorkingTime { get; set; }
        public int PeriodLicenseUsageInPercents { get; set; }
    }

    /// <summary>
    /// One lease of a licence's usage log.
    /// </summary>
    public class LicenseUsageLogModel
    {
        public LicenseUserModel UserInfo { get; set; }
        public LicenseGroupModel GroupInfo { get; set; }
        public string ADVersion { get; set; }
        public string StartTime { get; set; }
        public string ReturnedTime { get; set; }
    }

    /// <summary>
    /// One event of a licence's leases log (leased, returned, rejected, almost full).
    /// </summary>
    public class LicenseLeasesLogModel
    {
        public string ActionName { get; set; }
        public string ActionTime { get; set; }
        public string UserName { get; set; }
        public string GroupName { get; set; }
    }
}
