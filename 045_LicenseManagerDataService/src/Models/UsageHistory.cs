using System;

namespace LicenseManager.DataService.Models
{
    /// <summary>
    /// One row of the usage history query over LM_LICENSESTATISTIC_DAY (Reports.RetrieveAggregatedData);
    /// the properties take the query's column names. Dimensions not grouped by come back as null.
    /// </summary>
    public sealed class UsageHistory
    {
        public int Year { get; set; }
        public int? Quarter { get; set; }
        public int? Month { get; set; }
        public int? Week { get; set; }
        public int? Day { get; set; }
        public decimal SumUseTime { get; set; }
        public DateTime MinStartTime { get; set; }
        public DateTime MaxReturnTime { get; set; }
        public int CountDays { get; set; }
        public int SumDays { get; set; }
        public int UserCount { get; set; }
        public string GroupGuid { get; set; }
        public string GroupName { get; set; }
        public string UserGuid { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ProductName { get; set; }
        public string LicenseGuid { get; set; }
        public string LicenseName { get; set; }
    }
}
