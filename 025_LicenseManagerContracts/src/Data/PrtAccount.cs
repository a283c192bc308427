/*
 * Carries one account record across the service boundary as a data contract on top of PRT_Object.
 * It holds identifiers, a parent link, billing and shipping addresses and status flags. It has no
 * logic: the serializer reads and writes each property marked as a member.
 */
namespace LicenseManager.Contracts.Data
{
  using System.Runtime.Serialization;

  /// <summary>
  /// No member sets Order or Name, so the serializer writes these after any base members, in
  /// alphabetical order, under their property names. Renaming a property therefore also renames its
  /// element on the wire.
  /// </summary>
  [DataContract]
  public sealed class PrtAccount : PRT_Object
  {
    [DataMember]
    public string AccountGUID { get; set; }

    [DataMember]
    public string AccountNumber { get; set; }

    [DataMember]
    public string AccountName { get; set; }

    [DataMember]
    public string CustomerNumber { get; set; }

    [DataMember]
    public string ParentGUID { get; set; }

    [DataMember]
    public string Site { get; set; }

    [DataMember]
    public string Currency { get; set; }

    [DataMember]
    public string Account_Record_Type_formula { get; set; }

    [DataMember]
    public string Phone { get; set; }

    [DataMember]
    public string Fax { get; set; }

    [DataMember]
    public string Website { get; set; }

    [DataMember]
    public string BillingCity { get; set; }

    [DataMember]
    public string BillingCountry { get; set; }

    [DataMember]
    public string BillingCounty { get; set; }

    [DataMember]
    public string BillingPostalCode { get; set; }

    [DataMember]
    public string BillingState { get; set; }

    [DataMember]
    public string BillingStreet { get; set; }

    [DataMember]
    public string ShippingCity { get; set; }

    [DataMember]
    public string ShippingCountry { get; set; }

    [DataMember]
    public string ShippingCounty { get; set; }

    [DataMember]
    public string ShippingPostalCode { get; set; }

    [DataMember]
    public string ShippingState { get; set; }

    [DataMember]
    public string ShippingStreet { get; set; }

    /// <summary>
    /// These flags are plain bools, so a message that leaves one out gives false on the receiving
    /// side.
    /// </summary>
    [DataMember]
    public bool IsActive { get; set; }

    [DataMember]
    public bool IsDeleted { get; set; }

    [DataMember]
    public bool IsEducational { get; set; }

    [DataMember]
    public bool ShipInstallationDisks { get; set; }
  }
}
