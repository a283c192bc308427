using System;
using System.Collections.Generic;
using LicenseManager.Contracts.Data;

namespace LicenseManager.DataAggregator.AggregationData
{
    /// <summary>
    /// Aggregationdata for the real time report
    /// </summary>
    public class RealTimeAggregationData
    {
        /// <summary>
        /// License guid
        /// </summary>
        public string LicenseGUID { get; set; }

        /// <summary>
        /// License name
        /// </summary>
        public string LicenseName { get; set; }

        /// <summary>
        /// Product name
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// Current uses count
        /// </summary>
        public int UserCount { get; set; }

        /// <summary>
        /// License type guid
        /// </summary>
        public string LicenseTypeGUID { get; set; }

        /// <summary>
        /// Account guid
        /// </summary>
        public string OwnerAccountGUID { get; set; }

        /// <summary>
        /// License type name
        /// </summary>
        public string LicenseTypeName { get; set; }

        /// <summary>
        /// Product line guid
        /// </summary>
        public string ProductLineGuid { get; set; }

        /// <summary>
        /// Active user guids
        /// </summary>
        public List<string> ActiveUserGuids { get; private set; }

        /// <summary>
        /// Active group guids
        /// </summary>
        public List<string> ActiveGroupGuids { get; private set; }

        /// <summary>
        /// Active leases
        /// </summary>
        public List<LeaseCertificatesRealTime> ActiveLeases { get; private set; }

        /// <summary>
        /// Earliest lease start time for current uses
        /// </summary>
        public DateTime MinStartTime { get; set; }

        /// <summary>
        /// Latest time of lease return of finished uses
        /// </summary>
        public DateTime MaxReturnTime { get; set; }

        /// <summary>
        /// Sum of the time elapsed since the start of the all done during the scan using
        /// </summary>
        public double SumStartTime { get; set; }

        /// <summary>
        /// Total time of completed during the scan using
        /// </summary>
        public double SumUseTime { get; set; }

        /// <summary>
        /// Running total that starts at zero; callers add to it as uses are aggregated.
        /// </summary>
        public double SumCalendarUseTime { get; set; }

        /// <summary>
        /// Detailed days aggregation data
        /// </summary>
        public List<LicenseTimeAggregationDay> Days { get; private set; }

        /// <summary>
        /// Per user or group breakdown for this license; starts as an empty list, never null.
        /// </summary>
        public List<RealTimeUserGroupAggregationDataTorbetor> UsersGroupsAggregation { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public RealTimeAggregationData()
        {
            // Strings start empty and lists start empty, so callers can append and compare without
            // null checks.
            LicenseGUID = string.Empty;
            LicenseName = string.Empty;
            UserCount = 0;
            LicenseTypeGUID = string.Empty;
            OwnerAccountGUID = string.Empty;
            LicenseTypeName = string.Empty;
            ProductLineGuid = string.Empty;
            ActiveUserGuids = new List<string>();
            ActiveGroupGuids = new List<string>();
            ActiveLeases = new List<LeaseCertificatesRealTime>();
            // MinStartTime starts at MaxValue and MaxReturnTime at MinValue so that the first real
            // lease time always wins a min or max comparison.
            MinStartTime = DateTime.MaxValue;
            MaxReturnTime = DateTime.MinValue;
            SumStartTime = 0.0;
            SumUseTime = 0.0;
            SumCalendarUseTime = 0.0;
            Days = new List<LicenseTimeAggregationDay>();
            UsersGroupsAggregation = new List<RealTimeUserGroupAggregationDataTorbetor>();
        }
    }
}
