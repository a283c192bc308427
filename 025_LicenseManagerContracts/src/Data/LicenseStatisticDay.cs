/*
 * Holds one day's aggregated license usage as a data contract: license, user and group
 * identifiers, calendar breakdown fields, a user count, the earliest start, the latest return and
 * the summed use time.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
  [DataContract(Namespace = "http://tempuri.org/")]
  public sealed class LicenseStatisticDay
  {
        [DataMember]
        public string LicenseGuid { get; set; }
        [DataMember]
        public string UserGuid { get; set; }
        [DataMember]
        public string GroupGuid { get; set; }
        [DataMember]
        public int Year { get; set; }
        [DataMember]
        public int Quarter { get; set; }
        [DataMember]
        public int Month { get; set; }
        [DataMember]
        public int Week { get; set; }
        [DataMember]
        public int Day { get; set; }
        [DataMember]
        public DateTime RecordDate { get; set; }
        [DataMember]
        public int UserCount { get; set; }
        [DataMember]
        public DateTime MinStartTime { get; set; }
        [DataMember]
        public DateTime MaxReturnTime { get; set; }
        [DataMember]
        public double SumUseTime { get; set; }

        /// <summary>
        /// Seeds the extremes inverted, MaxValue for the minimum and MinValue for the maximum, so
        /// that any real time compared against them replaces them; deserialization does not run
        /// this constructor.
        /// </summary>
        public LicenseStatisticDay()
        {
            Year = 0;
            Quarter = 0;
            Month = 0;
            Week = 0;
            Day = 0;
            UserCount = 0;
            MinStartTime = DateTime.MaxValue;
            MaxReturnTime = DateTime.MinValue;
            SumUseTime = 0.0;
        }
    }
}
