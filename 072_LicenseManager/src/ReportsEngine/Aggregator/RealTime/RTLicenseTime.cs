using System;
using System.Collections.Generic;
using LicenseManager.Contracts.Data;
using LicenseManager.DataAggregator.AggregationData;

namespace LicenseManager.ReportsEngine.Aggregator.RealTime
{
    /// <summary>
    /// One report row per licence; the aggregator fills every field except AggregationKey, which
    /// stays 0.
    /// </summary>
    public class RTLicenseTime
    {
        public String LicenseGUID { get; set; }

        public String LicenseName { get; set; }
        
        public String ProductName { get; set; }
        
        public Int32 UserCount { get; set; }
        
        public String LicenseTypeGUID { get; set; }
        
        public String OwnerAccountGUID { get; set; }
        
        public String LicenseTypeName { get; set; }
        
        public String ProductLineGuid { get; set; }
        
        public Int32 ActiveGroupsCount { get; set; }

        public Int32 ActiveUsersCount { get; set; }

        public Int32 ActiveSessionsCount { get; set; }
        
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
        /// Aggregation key.
        /// </summary>
        public Int32 AggregationKey { get; set; }

        /// <summary>
        /// Includes all days in which the total use time for this license is calculated for calendar day (breaks the intervals by midnight and adds the intervals that takes place in different days)
        /// </summary>
        public Double SumCalendarUseTime { get; set; }

        public List<RTUserGroupLicenseTime> UsersGroupsAggregation { get; set; }

        public RTLicenseTime()
        {
            LicenseGUID = String.Empty;
            LicenseName = String.Empty;
            UserCount = 0;
            LicenseTypeGUID = String.Empty;
            OwnerAccountGUID = String.Empty;
            LicenseTypeName = String.Empty;
            ProductLineGuid = String.Empty;

            ActiveGroupsCount = 0;
            ActiveUsersCount = 0;
            ActiveSessionsCount = 0;

            // MinValue marks a row with no leases, such as the default answer for an empty
            // response.
            MinStartTime = DateTime.MinValue;
            MaxReturnTime = DateTime.MinValue;
            
            SumStartTime = 0;
            SumUseTime = 0;

            CountDays = 0;

            AggregationKey = 0;

            SumCalendarUseTime = 0;

            UsersGroupsAggregation = new List<RTUserGroupLicenseTime>();
        }
    }
}
