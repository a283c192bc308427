/*
 * Describes a completed lease certificate as a data contract: license, user count, serial number,
 * contact and group, start and return times, names, owner, type, a processed flag and a version
 * string.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
  [DataContract(Namespace = "http://tempuri.org/")]
  public sealed class TLeaseCertificateComplete
  {
    /// <summary>
    /// Id travels over the wire as GUID; the members carry no Order, so they serialize
    /// alphabetically by name.
    /// </summary>
    [DataMember(Name = "GUID")]
    public string Id { get; set; }

    [DataMember]
    public string LicenseGuid { get; set; }

    [DataMember]
    public int UserCount { get; set; }

    [DataMember]
    public int SerialNumber { get; set; }

    [DataMember]
    public string ContactGuid { get; set; }

    [DataMember]
    public string GroupGuid { get; set; }

    [DataMember]
    public DateTime StartTime { get; set; }

    [DataMember]
    public DateTime ReturnedTime { get; set; }

    [DataMember]
    public string LicenseName { get; set; }

    [DataMember]
    public string ProductName { get; set; }

    [DataMember]
    public string OwnerAccountGuid { get; set; }

    [DataMember]
    public string LicenseTypeGuid { get; set; }

    [DataMember]
    public bool Processed { get; set; }

    [DataMember]

    public string AdVersion { get; set; }

  }
}
