using System;
using System.Collections.Generic;
using LicenseManager.Contracts.Data;

namespace LicenseManager.DataAggregator.AggregationData
{
    /// <summary>
    /// Aggregationdata for the real time user/group report
    /// </summary>
    public class RealTimeUserGroupAggregationDataTorbetor
    {
        /// <summary>
        /// Useer GUID
        /// </summary>
        public string UserGUID { get; set; }
     
        /// <summary>
        /// Group GUID
        /// </summary>
        public string GroupGUID { get; set; }

        /// <summary>
        /// Defaults to new DateTime(), which equals DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }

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
        /// Running total that starts at zero, like SumUseTime.
        /// </summary>
        public double SumCalendarUseTime { get; set; }

        /// <summary>
        /// Detailed days aggregation data
        /// </summary>
        public List<LicenseTimeAggregationDay> Days { get; set; }

        /// <summary>
        /// Leases of this user or group that are still active; starts empty.
        /// </summary>
        public List<LeaseCertificatesRealTime> ActiveSessions { get; set; }

        /// <summary>
        /// IdsUser and IdsGroup start as empty pairs rather than null, so their GUID and Name can
        /// be read straight away.
        /// </summary>
        public UserData IdsUser { get; set; }

        public GroupData IdsGroup { get; set; }
        /// <summary>
        /// Constructor
        /// </summary>
        public RealTimeUserGroupAggregationDataTorbetor()
        {
            UserGUID = string.Empty;
            GroupGUID = string.Empty;
            Date = new DateTime();
            // Starts at MaxValue and MinValue so the first lease time always replaces them in a
            // min or max comparison.
            MinStartTime = DateTime.MaxValue;
            MaxReturnTime = DateTime.MinValue;
            SumStartTime = 0.0;
            SumUseTime = 0.0;
            SumCalendarUseTime = 0.0;
            Days = new List<LicenseTimeAggregationDay>();
            ActiveSessions = new List<LeaseCertificatesRealTime>();
            IdsUser = new UserData();
            IdsGroup = new GroupData();
        }
    }
}
