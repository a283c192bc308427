/*
 * Carries one lease certificate row for real-time reporting, combining license, product, user,
 * group and license type details in a flat contract with no behaviour.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public sealed class LeaseCertificatesRealTime
    {
        #region Properties

        /// <summary>
        /// The identifier is written under the element name GUID rather than Id. The other members
        /// use their property names and, having no Order, are written alphabetically.
        /// </summary>
        [DataMember(Name = "GUID")]
        public string Id { get; set; }

        [DataMember]
        public string LicenseGuid { get; set; }

        [DataMember]
        public int SerialNumber { get; set; }

        [DataMember]
        public string ContactGuid { get; set; }

        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// StartTime, ReturnedTime and ExpiryTime are non-nullable, so a missing element
        /// deserializes as DateTime.MinValue, not null.
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public DateTime ReturnedTime { get; set; }

        [DataMember]
        public DateTime ExpiryTime { get; set; }

        [DataMember]
        public string LicenseName { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public int UserCount { get; set; }

        [DataMember]
        public string LicenseTypeGUID { get; set; }

        [DataMember]
        public string ProductLineGuid { get; set; }

        [DataMember]
        public string OwnerAccountGUID { get; set; }

        [DataMember]
        public string GroupGuid { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string GroupLicenseAssignmentGUID { get; set; }

        [DataMember]
        public string LicenseTypeName { get; set; }

        #endregion // end-of Properties
    }
}
