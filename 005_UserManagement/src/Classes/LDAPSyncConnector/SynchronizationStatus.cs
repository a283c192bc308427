using System;
using System.Runtime.Serialization;

namespace UserManagement.Classes.LdapSyncConnector
{
    /// <summary>
    /// An object holding the data returned by the status call.
    /// </summary>
    [DataContract(Namespace = "http://LdapSynchronization", Name = "Status")]
    public class SynchronizationStatus
    {
        /// <summary>
        /// Gets/sets the synchronization progress in percents (100% = synchronization complete)
        /// </summary>
        [DataMember(Name = "Process")]
        public double Progress { get; set; }
        /// <summary>
        /// Last Sync Execute Date
        /// </summary>
        [DataMember(Name = "LastStartedDate")]
        public DateTime LastStartDate { get; set; }
    }
}
