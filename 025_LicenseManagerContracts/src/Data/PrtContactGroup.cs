/*
 * Describes a contact group as a data contract: its name and identifier, its account, its owning
 * contact and an active flag. Each member is required, named explicitly and given a fixed order.
 */
namespace LicenseManager.Contracts.Data
{
  using System.Runtime.Serialization;

  [DataContract(Namespace = "http://tempuri.org/")]
  public class PrtContactGroup : PRT_Object
  {
    /// <summary>
    /// IsRequired makes deserialization throw when this element is missing. Orders 4 to 8 fix the
    /// sequence after base members, whatever the property names are.
    /// </summary>
    [DataMember(Name = "GroupName", EmitDefaultValue = true, IsRequired = true, Order = 4)]
    public string GroupName { get; set; }

    [DataMember(Name = "GroupGUID", EmitDefaultValue = true, IsRequired = true, Order = 5)]
    public string GroupGUID { get; set; }

    [DataMember(Name = "AccountGUID", EmitDefaultValue = true, IsRequired = true, Order = 6)]
    public string AccountGUID { get; set; }

    [DataMember(Name = "OwnerContactGUID", EmitDefaultValue = true, IsRequired = true, Order = 7)]
    public string OwnerContactGUID { get; set; }

    [DataMember(Name = "Active", EmitDefaultValue = true, IsRequired = true, Order = 8)]
    public bool Active { get; set; }
  }
}
