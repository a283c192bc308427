/*
 * Data contract for synchronization status that serializes Progress as "Process" and LastStartDate
 * as "LastStartedDate" under the contract name "Status".
 */
using System;
using System.Runtime.Serialization;

namespace Melnotro.DxpAppServer.LdapSynchronization {
    [DataContract(Namespace = "http://LdapSynchronization", Name = "Status")]
    public class SynchronizationStatus {
        [DataMember(Name = "Process")]
        public double Progress { get; set; }

        [DataMember(Name = "LastStartedDate")]
        public DateTime LastStartDate { get; set; }
    }
}
