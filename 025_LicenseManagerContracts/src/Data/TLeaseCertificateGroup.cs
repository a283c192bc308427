/*
 * Data contract for a lease certificate group; Id travels under the wire name GUID, next to Hrid,
 * name and organisation identifier.
 */
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
  [DataContract(Namespace = "http://tempuri.org/")]
  public sealed class TLeaseCertificateGroup
  {
    [DataMember(Name = "GUID")]
    public string Id { get; set; }

    [DataMember]
    public string Hrid { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string OrganisationGuid { get; set; }
  }
}
