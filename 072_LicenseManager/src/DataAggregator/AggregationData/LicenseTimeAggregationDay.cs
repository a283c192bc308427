using System;
using System.Collections.Generic;

namespace LicenseManager.DataAggregator.AggregationData
{
    /// <summary>
    /// Aggregation data for the license use per day
    /// </summary>
    public class LicenseTimeAggregationDay
    {
        /// <summary>
        /// Day date
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Used time spans during the day for the license
        /// </summary>
        public List<LicenseTimeAggregationTimeSpan> TimeSpans { get; set; }

        /// <summary>
        /// Date starts at DateTime.MinValue until the caller assigns the real day; TimeSpans starts
        /// empty, never null.
        /// </summary>
        public LicenseTimeAggregationDay()
        {
            Date = DateTime.MinValue;
            TimeSpans = new List<LicenseTimeAggregationTimeSpan>();
        }
    }
}
