/*
 * Describes a subscription for a product, product line, user and organisation, with a user count
 * and a start and end date; every member is required and emitted.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
  [DataContract]
  public sealed class TZuoraSubscription
  {

    [DataMember(Name = "ZuoraSubscriptionId", Order = 0, IsRequired = true, EmitDefaultValue = true)]
    public string ZuoraSubscriptionId { get; set; }

    [DataMember(Name = "ProductGUID", Order = 1, IsRequired = true, EmitDefaultValue = true)]
    public string ProductGUID { get; set; }

    [DataMember(Name = "ProductLineGUID", Order = 2, IsRequired = true, EmitDefaultValue = true)]
    public string ProductLineGUID { get; set; }

    [DataMember(Name = "UserGUID", Order = 3, IsRequired = true, EmitDefaultValue = true)]
    public string UserGUID { get; set; }

    [DataMember(Name = "OrgGUID", Order = 4, IsRequired = true, EmitDefaultValue = true)]
    public string OrgGUID { get; set; }

    [DataMember(Name = "UserCount", Order = 5, IsRequired = true, EmitDefaultValue = true)]
    public int UserCount { get; set; }

    /// <summary>
    /// StartDate and EndDate are non-nullable, so an unset date serializes as DateTime.MinValue
    /// instead of being omitted, and a payload that lacks either element is rejected.
    /// </summary>
    [DataMember(Name = "StartDate", Order = 6, IsRequired = true, EmitDefaultValue = true)]
    public DateTime StartDate { get; set; }

    [DataMember(Name = "EndDate", Order = 7, IsRequired = true, EmitDefaultValue = true)]
    public DateTime EndDate { get; set; }

  }

}
