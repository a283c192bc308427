using System;

namespace LicenseManager.DataAggregator.AggregationData
{
    /// <summary>
    /// Used time span of the license within a day
    /// </summary>
    public class LicenseTimeAggregationTimeSpan
    {
        /// <summary>
        /// Time span start time
        /// </summary>
        public DateTime DayStartTime { get; set; }

        /// <summary>
        /// Time span end time
        /// </summary>
        public DateTime DayEndTime { get; set; }

        /// <summary>
        /// Both bounds start at DateTime.MinValue, giving a zero-length span until the caller sets
        /// real times.
        /// </summary>
        public LicenseTimeAggregationTimeSpan()
        {
            DayStartTime = DateTime.MinValue;
            DayEndTime = DateTime.MinValue;
        }
    }
}
