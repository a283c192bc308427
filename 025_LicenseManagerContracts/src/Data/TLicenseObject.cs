/*
 * Describes a license request as a tree: each object names a product, an optional user,
 * organisation, count, license, start and duration, and nests further objects in Dependent.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
  [DataContract(Namespace = "http://tempuri.org/")]
  public sealed class TLicenseObject
  {

    [DataMember(Name = "ProductGUID", Order = 0, IsRequired = true, EmitDefaultValue = true)]
    public string ProductGUID { get; set; }

    /// <summary>
    /// Optional members set EmitDefaultValue to false, so null strings, a null StartDate and a zero
    /// UserCount or Duration are left out; an omitted count is read back as 0.
    /// </summary>
    [DataMember(Name = "UserGUID", Order = 1, IsRequired = false, EmitDefaultValue = false)]
    public string UserGUID { get; set; }

    [DataMember(Name = "OrgGUID", Order = 2, IsRequired = false, EmitDefaultValue = false)]
    public string OrgGUID { get; set; }

    [DataMember(Name = "UserCount", Order = 3, IsRequired = false, EmitDefaultValue = false)]
    public int UserCount { get; set; }

    [DataMember(Name = "LicenseGUID", Order = 4, IsRequired = false, EmitDefaultValue = false)]
    public string LicenseGUID { get; set; }

    [DataMember(Name = "StartDate", Order = 5, IsRequired = false, EmitDefaultValue = false)]
    public DateTime? StartDate { get; set; }

    [DataMember(Name = "Duration", Order = 6, IsRequired = false, EmitDefaultValue = false)]
    public int Duration { get; set; }

    [DataMember(Name = "Dependent", Order = 7, IsRequired = true, EmitDefaultValue = true)]
    public CynovioList<TLicenseObject> Dependent { get; set; }

    /// <summary>
    /// Gives new objects an empty Dependent list; deserialized objects take the list from the
    /// payload, where it is required.
    /// </summary>
    public TLicenseObject()
    {
      this.Dependent = new CynovioList<TLicenseObject>();
    }
  }
}
