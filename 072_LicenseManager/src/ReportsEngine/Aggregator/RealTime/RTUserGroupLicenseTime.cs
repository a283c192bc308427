using System;
using LicenseManager.DataAggregator.AggregationData;

namespace LicenseManager.ReportsEngine.Aggregator.RealTime 
{
    /// <summary>
    /// Totals for one user and group pair within a licence.
    /// </summary>
    public class RTUserGroupLicenseTime
    {
        public String UserGUID { get; set; }

        public String GroupGUID { get; set; }

        /// <summary>
        /// Stores the start time of aggregation period.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Stores the minimal start time for active leases.
        /// </summary>
        public DateTime MinStartTime { get; set; }

        /// <summary>
        /// Stores the maximum return time of active leases.
        /// </summary>
        public DateTime MaxReturnTime { get; set; }

        /// <summary>
        /// Stores the sum of the start times of the active leases in UnixStyle or TimeStamp
        /// </summary>
        public Double SumStartTime { get; set; }

        /// <summary>
        /// Stores the sum of the uses time per Unix Time of this real time license.
        /// </summary>
        public Double SumUseTime { get; set; }

        /// <summary>
        /// Stores the count of the days in time aggregation period.
        /// </summary>
        public Int32 CountDays { get; set; }

        /// <summary>
        /// Includes all days in which the total use time for this license is calculated for calendar day (breaks the intervals by midnight and adds the intervals that takes place in different days)
        /// </summary>
        public Double SumCalendarUseTime { get; set; }

        public Int32 ActiveSessionsCount { get; set; }

        public UserData IdsUser { get; set; }

        public GroupData IdsGroup { get; set; }
    
        public RTUserGroupLicenseTime()
        {
            UserGUID = String.Empty;
            GroupGUID = string.Empty;
            // The default DateTime is 0001-01-01, the same as DateTime.MinValue.
            Date = new DateTime();
            MinStartTime = new DateTime();
            MaxReturnTime = new DateTime();

            SumStartTime = 0;
            SumUseTime = 0;

            CountDays = 0;

            SumCalendarUseTime = 0;
            
            ActiveSessionsCount = 0;

            IdsUser = new UserData();
            IdsGroup = new GroupData();

        }
    }
}
