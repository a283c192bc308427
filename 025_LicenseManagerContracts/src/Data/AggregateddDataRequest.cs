/*
 * Defines the request contracts for reports. BaseReportRequest holds the owner, the license filter
 * and the From, To, NeedCount, OrderFields and Desc options shared by report requests.
 * AggregatedDataRequest extends it with group, user, license type, date range and grouping
 * choices. On the wire the base class members are written before the derived ones.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public class BaseReportRequest
    {
        #region Properties

        // Accounts
        [DataMember]
        public string OwnerAccountGuid { get; set; }

        // LicenseGuids
        [DataMember]
        public IEnumerable<string> LicenseGuids { get; set; }

        // IsExcludeLicenseGuids
        [DataMember]
        public bool IsExcludeLicenseGuids { get; set; }

        /// <summary>
        /// From, To and NeedCount are nullable, so a caller may omit them; nothing in the contract
        /// checks their values.
        /// </summary>
        [DataMember]
        public int? From { get; set; }

        [DataMember]
        public int? To { get; set; }

        [DataMember]
        public bool? NeedCount { get; set; }

        [DataMember]
        public IEnumerable<string> OrderFields { get; set; }

        [DataMember]
        public bool Desc { get; set; }

        #endregion // end-of Properties
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public sealed class AggregatedDataRequest :
        BaseReportRequest
    {
        #region Properties

        // Project
        [DataMember]
        public IEnumerable<string> GroupGuids { get; set; }

        /// <summary>
        /// Each IsExclude flag sits beside the list it qualifies and is a plain bool, so it reads
        /// false when omitted from the message.
        /// </summary>
        [DataMember]
        public bool IsExcludeGroupGuids { get; set; }

        [DataMember]
        public IEnumerable<string> UserGuids { get; set; }

        [DataMember]
        public bool IsExcludeUserGuids { get; set; }

        [DataMember]
        public string LicenseTypeGuid { get; set; }

        // Periods
        [DataMember]
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// DateFrom and DateTo are nullable, so either end of the period may be left open; the
        /// contract enforces no relation between them.
        /// </summary>
        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public IEnumerable<string> GroupByColumns { get; set; }

        [DataMember]
        public GroupByDateEnum GroupByDate { get; set; }

        #endregion // end-of Properties
    }
}
