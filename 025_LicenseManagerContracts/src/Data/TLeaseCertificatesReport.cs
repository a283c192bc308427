/*
 * Carries one row of a lease-certificate report across the service as a data contract: the
 * license, the user and group that held it, the product, and when it was started and returned.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public sealed class TLeaseCertificatesReport
    {
        /// <summary>
        /// No member sets Order, so the data contract serializer writes these members
        /// alphabetically by name, not in declaration order.
        /// </summary>
        [DataMember]
        public string LicenseGuid { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public DateTime ReturnedTime { get; set; }

        [DataMember]
        public string LicenseName { get; set; }

        [DataMember]
        public string UserGuid { get; set; }

        [DataMember]
        public string UserName { get; set; }
        
        [DataMember]
        public string GroupGuid { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string AdVersion { get; set; }
    }
}
