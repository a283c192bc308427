/*
 * Extends the base report request for the real-time lease report with group, user and license type
 * filters. Unlike AggregatedDataRequest, it has no exclude flags for groups or users and no date
 * range or grouping.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public sealed class LeaseCertificatesRealTimeRequest : 
        BaseReportRequest
    {
        #region Properties

        // Project
        [DataMember]
        public IEnumerable<string> GroupGuids { get; set; }

        [DataMember]
        public IEnumerable<string> UserGuids { get; set; }

        [DataMember]
        public string LicenseTypeGuid { get; set; }

        #endregion // end-of Properties
    }
}
