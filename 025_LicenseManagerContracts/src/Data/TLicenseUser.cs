/*
 * Describes one license user sent over the service as a data contract: identity, names, time zone
 * and organisation.
 */
using System.Runtime.Serialization;
using LicenseManager.Contracts;
using System.ServiceModel;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public sealed class TLicenseUser
    {
        /// <summary>
        /// Serialized as GUID rather than Id; changing this Name changes the wire contract.
        /// </summary>
        [DataMember(Name="GUID")]
        public string Id { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Timezone { get; set; }

        [DataMember]
        public string OrganisationGuid { get; set; }

    }
}
