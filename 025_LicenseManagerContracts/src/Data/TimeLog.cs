/*
 * Carries one time log row, naming the product, license, user and group together with an action
 * name and its time. It is a flat contract whose members serialize alphabetically.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public sealed class TimeLog
    {
        #region Properties

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string LicenseName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string ActionName { get; set; }

        [DataMember]
        public DateTime ActionTime { get; set; }

        #endregion // end-of Properties
    }
}
