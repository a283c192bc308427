/*
 * Carries a license's subscription state as a data contract: subscription id, auto-renew setting,
 * status and result, each followed by a flag that says whether that value changed.
 */
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
  [DataContract]
  public sealed class TZuoraLicense
  {

    /// <summary>
    /// Every member is required and emitted, so a missing element fails deserialization, while
    /// false flags and null strings still appear on the wire.
    /// </summary>
    [DataMember(Name = "LicenseGUID", Order = 0, IsRequired = true, EmitDefaultValue = true)]
    public string LicenseGUID { get; set; }

    [DataMember(Name = "ZuoraSubscriptionId", Order = 1, IsRequired = true, EmitDefaultValue = true)]
    public string ZuoraSubscriptionId { get; set; }

    /// <summary>
    /// The Orders interleave values and flags, so each Changed flag serializes right after its
    /// value, for example the id at Order 1 and then its flag at Order 2.
    /// </summary>
    [DataMember(Name = "ZuoraSubscriptionIdChanged", Order = 2, IsRequired = true, EmitDefaultValue = true)]
    public bool ZuoraSubscriptionIdChanged { get; set; }

    [DataMember(Name = "ZuoraAutoRenew", Order = 3, IsRequired = true, EmitDefaultValue = true)]
    public bool ZuoraAutoRenew { get; set; }

    [DataMember(Name = "ZuoraAutoRenewChanged", Order = 4, IsRequired = true, EmitDefaultValue = true)]
    public bool ZuoraAutoRenewChanged { get; set; }

    [DataMember(Name = "ZuoraStatus", Order = 5, IsRequired = true, EmitDefaultValue = true)]
    public string ZuoraStatus { get; set; }

    [DataMember(Name = "ZuoraStatusChanged", Order = 6, IsRequired = true, EmitDefaultValue = true)]
    public bool ZuoraStatusChanged { get; set; }

    [DataMember(Name = "ZuoraResult", Order = 7, IsRequired = true, EmitDefaultValue = true)]
    public string ZuoraResult { get; set; }

    [DataMember(Name = "ZuoraResultChanged", Order = 8, IsRequired = true, EmitDefaultValue = true)]
    public bool ZuoraResultChanged { get; set; }


  }

}
