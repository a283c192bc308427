using System;

namespace LicenseManager.Contracts.Data
{
    /// <summary>
    /// One month of a user's use of a licence through a group (045's LicenseStatistic row).
    /// </summary>
    public class TLicenseStatistic
    {
        public string LicenseGuid { get; set; }

        public string UserGuid { get; set; }

        public string GroupGuid { get; set; }

        public int Year { get; set; }

        public int Quarter { get; set; }

        public int Month { get; set; }

        public DateTime MinStartTime { get; set; }

        public DateTime MaxReturnTime { get; set; }

        public double SumUseTime { get; set; }

        public int CountDays { get; set; }

        public int DaysMask { get; set; }
    }

    public class TLicenseGroup
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
}
