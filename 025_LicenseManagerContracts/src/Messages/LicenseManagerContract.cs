/*
 * Defines the WCF message contracts and data contracts that the license manager and portal
 * services send and receive. Each request or response class sets its wire wrapper name and the
 * names and order of its body elements, and it inherits shared members from a base class. Response
 * classes whose constructors create their nested result object never hand callers a null payload.
 * The lease certificate type gets its values from a cloud API certificate through an implicit
 * conversion that copies it field by field.
 */
using System;
using System.ServiceModel;
using System.Security.Permissions;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Runtime.Serialization;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;

namespace LicenseManager.Contracts.Messages
{

  #region Portal Message Contracts

  /// <summary>
  /// The wire wrapper element is GetAccountDetails, not the class name, so both ends must agree on
  /// that name.
  /// </summary>
  [MessageContract(WrapperName = "GetAccountDetails")]
  public sealed class GetAccountDetailsRequest : SecurePortalMethodRequest
  {

    #region Properties

    /// <summary>
    /// Order 1 places Filter after any body members that have a lower Order.
    /// </summary>
    [MessageBodyMember(Name = "Filter", Order = 1)]
    public string Filter { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetAccountDetailsResponse")]
  public sealed class GetAccountDetailsResponse : SecurePortalMethodResponse
  {
    /// <summary>
    /// The constructor creates the result object so that code filling in the response can write
    /// into AccountDetails without a null check.
    /// </summary>
    public GetAccountDetailsResponse()
    {
      AccountDetails = new Result_AccountDetails();
    }

    #region Properties

    [MessageBodyMember(Name = "AccountDetails")]
    public Result_AccountDetails AccountDetails { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicenses")]
  public class GetLIC_ActiveLeasesForLicensesRequest : LicenseManagerProductLineRequest
  {

    #region Properties

    /// <summary>
    /// The list is serialized under the explicit body namespace, so a client must qualify the
    /// element to match it, or the value will not bind. Order 2 places it after any body members
    /// with lower Order values.
    /// </summary>
    [MessageBodyMember(Name = "LicenseGUIDs", Namespace = "http://tempuri.org/", Order = 2)]
    public CynovioList<string> LicenseGUIDs { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicensesResponse")]
  public class GetLIC_ActiveLeasesForLicensesResponse : LicenseManagerMethodResponse
  {

    #region Properties

    /// <summary>
    /// Unlike the other responses here, this one has no constructor, so LeaseCertificates stays
    /// null until the service assigns it.
    /// </summary>
    [MessageBodyMember(Name = "LeaseCertificates", Order = 1)]
    public LIC_LicenseLeaseCertificateDetails LeaseCertificates { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetLIC_AvailableLicenses_ForContactResponse")]
  public sealed class GetLIC_AvailableLicenses_ForContactResponse : LicenseManagerMethodResponse
  {
    /// <summary>
    /// The constructor creates the details object, so LicenseAssignmentDetails is never null on a
    /// new response.
    /// </summary>
    public GetLIC_AvailableLicenses_ForContactResponse()
    {
      LicenseAssignmentDetails = new LIC_AvailableLicenseDetails();
    }

    #region Properties

    [MessageBodyMember(Name = "LicenseAssignmentDetails", Order = 0)]
    public LIC_AvailableLicenseDetails LicenseAssignmentDetails { get; set; }

    #endregion

  }

  /// <summary>
  /// IsWrapped is set, so the body members sit inside a single wrapper element in the given
  /// namespace rather than appearing as loose body parts.
  /// </summary>
  [MessageContract(WrapperName = "GetLIC_AvailableStandaloneLicenses_ForContact", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
  public class GetLIC_AvailableStandaloneLicenses_ForContactRequest : LicenseManagerMethodRequest
  {

    #region Properties

    [MessageBodyMember(Name = "Version", Namespace = "http://tempuri.org/", Order = 1)]
    public string Version { get; set; }

    /// <summary>
    /// The property is named ProductLineGuid in code, but on the wire the element is
    /// ProductLineGUID, and deserialization matches on the wire name.
    /// </summary>
    [MessageBodyMember(Name = "ProductLineGUID", Namespace = "http://tempuri.org/", Order = 2)]
    public string ProductLineGuid { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetLIC_AvailableStandaloneLicenses_ForContactResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
  public class GetLIC_AvailableStandaloneLicenses_ForContactResponse : LicenseManagerMethodResponse
  {
    public GetLIC_AvailableStandaloneLicenses_ForContactResponse()
    {
      // The constructor creates the result object, so a new response carries an empty Licenses
      // list instead of null.
      LicenseDetails = new LIC_LicenseDetails();
    }

    #region Properties

    [MessageBodyMember(Name = "LicenseDetails", Namespace = "http://tempuri.org/", Order = 0)]
    public LIC_LicenseDetails LicenseDetails { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetPRT_ContactDetails")]
  public class GetPRT_ContactDetailsRequest : SecurePortalMethodRequest
  {

    #region Properties

    [MessageBodyMember(Name = "Filter", Order = 1)]
    public string Filter { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetPRT_ContactDetailsResponse")]
  public class GetPRT_ContactDetailsResponse : SecurePortalMethodResponse
  {
    public GetPRT_ContactDetailsResponse()
    {
      // The constructor creates the details object, so ContactDetails is never null on a new
      // response.
      ContactDetails = new Result_ContactDetails();
    }

    #region Properties

    [MessageBodyMember(Name = "ContactDetails")]
    public Result_ContactDetails ContactDetails { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetPRT_GlobalServiceUrl")]
  public class GetPRT_GlobalServiceUrlRequest : SecurePortalMethodRequest
  {

    #region Properties

    /// <summary>
    /// ServiceName is the lookup key sent to the service, and the matching response returns the
    /// result as ServiceURL.
    /// </summary>
    [MessageBodyMember(Name = "ServiceName", Order = 1)]
    public string ServiceName { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetPRT_GlobalServiceUrlResponse")]
  public class GetPRT_GlobalServiceUrlResponse : SecurePortalMethodResponse
  {

    #region Properties

    /// <summary>
    /// This member sets no Order, so its position among the body members depends on WCF's default
    /// ordering rules.
    /// </summary>
    [MessageBodyMember(Name = "ServiceURL")]
    public string ServiceURL { get; set; }

    #endregion

  }


  #endregion

  #region API Message Contracts

  /// <summary>
  /// The wrapper is named ImportLicensesRequest, in the plural, while the class name is singular,
  /// and clients must use the wrapper name.
  /// </summary>
  [MessageContract(WrapperName = "ImportLicensesRequest")]
  public sealed class ImportLicenseRequest : LicenseManagerMethodRequest
  {

    #region Properties

    /// <summary>
    /// The lease travels as a single opaque string, and this contract does nothing to read or check
    /// it.
    /// </summary>
    [MessageBodyMember(Name = "EncryptedLicenseLease")]
    public string EncryptedLicenseLease { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetReportRequest")]
  public sealed class GetReportRequest : LicenseManagerMethodRequest
  {

    #region Properties

    /// <summary>
    /// The type is qualified with Data. because the Data namespace is brought in by a using
    /// directive in this same file.
    /// </summary>
    [MessageBodyMember(Name = "ReportRequest")]
    public Data.AggregatedDataRequest ReportRequest { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "SafeLogin")]
  public sealed class SafeLoginRequest : SafeMethodRequest
  {

    #region Properties

    /// <summary>
    /// The username is serialized at Order 0, ahead of the password at Order 1.
    /// </summary>
    [MessageBodyMember(Name = "Username", Order = 0)]
    public string Username { get; set; }
    [MessageBodyMember(Name = "Password", Order = 1)]
    public string Password { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "SafeLoginResponse")]
  public sealed class SafeLoginResponse : SafeMethodResponse
  {

    #region Properties

    /// <summary>
    /// Order 3 places Handle after any body members with lower Order values.
    /// </summary>
    [MessageBodyMember(Name = "Handle", Order = 3)]
    public string Handle { get; set; }

    #endregion

  }

  /// <summary>
  /// On the wire this class appears as AddLicensesRequest, so the class name and the element name
  /// differ.
  /// </summary>
  [MessageContract(WrapperName = "AddLicensesRequest")]
  public sealed class SyncCloudLicensesRequest : LicenseManagerMethodRequest
  {

    #region Properties

    [MessageBodyMember(Name = "Licenses")]
    public IList<string> Licenses { get; set; }
    [MessageBodyMember(Name = "CloudUserLogin")]
    public string CloudUserLogin { get; set; }
    [MessageBodyMember(Name = "CloudUserPassword")]
    public string CloudUserPassword { get; set; }

    #endregion

  }

  /// <summary>
  /// The class adds no body members, so its wire content is only what it inherits from
  /// LicenseManagerMethodResponse.
  /// </summary>
  [MessageContract(WrapperName = "AddLicensesResponse")]
  public sealed class SyncCloudResponse : LicenseManagerMethodResponse
  {
  
  }

  [MessageContract(WrapperName = "ActivateStandaloneLicenseResponse")]
  public sealed class ActivateStandaloneLicenseResponse : LicenseManagerMethodResponse
  {

    #region Properties

    [MessageBodyMember(Name = "LeasedLicense", Order = 1)]
    public LIC_LeasedLicense LeasedLicense { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicenseAssignments")]
  public class GetLIC_ActiveLeasesForLicenseAssignmentsRequest : LicenseManagerProductLineRequest
  {

    #region Properties

    /// <summary>
    /// The wire name ends in GUIDS with a capital S and must match exactly, because XML element
    /// names are case sensitive.
    /// </summary>
    [MessageBodyMember(Name = "LicenseAssignmentGUIDS", Namespace = "http://tempuri.org/", Order = 2)]
    public CynovioList<string> LicenseAssignmentGUIDS { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "GetLIC_ActiveLeasesForLicenseAssignmentsResponse")]
  public class GetLIC_ActiveLeasesForLicenseAssignmentsResponse : LicenseManagerMethodResponse
  {

    #region Properties

    [MessageBodyMember(Name = "LeaseCertificates")]
    public LIC_LicenseLeaseCertificateDetails LeaseCertificates { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "LeaseOnDemandLicense")]
  public class LeaseOnDemandLicenseRequest : LicenseManagerProductLineRequest
  {

    #region Properties

    /// <summary>
    /// The members are numbered from Order 2 to Order 7, so they follow in that order after any
    /// inherited members with lower Order values.
    /// </summary>
    [MessageBodyMember(Name = "LicenseAssignmentGUID", Namespace = "http://tempuri.org/", Order = 2)]
    public string LicenseAssignmentGUID { get; set; }
    [MessageBodyMember(Name = "Version", Namespace = "http://tempuri.org/", Order = 3)]
    public string Version { get; set; }
    [MessageBodyMember(Name = "Borrowed", Namespace = "http://tempuri.org/", Order = 4)]
    public bool Borrowed { get; set; }
    [MessageBodyMember(Name = "NodeDetails", Namespace = "http://tempuri.org/", Order = 5)]
    public string NodeDetails { get; set; }
    /// <summary>
    /// This value is carried as a DateTime, not a TimeSpan, so both ends must read it the same way.
    /// </summary>
    [MessageBodyMember(Name = "LeaseDuration", Namespace = "http://tempuri.org/", Order = 6)]
    public DateTime LeaseDuration { get; set; }
    [MessageBodyMember(Name = "LeaseKind", Namespace = "http://tempuri.org/", Order = 7)]
    public string LeaseKind { get; set; }

    #endregion

  }

  [MessageContract(WrapperName = "LeaseOnDemandLicenseResponse")]
  public class LeaseOnDemandLicenseResponse : LicenseManagerMethodResponse
  {

    #region Properties

    /// <summary>
    /// The body carries the on-demand lease type, LIC_LeasedLicense_OnDemand, rather than the
    /// LIC_LeasedLicense used by ActivateStandaloneLicenseResponse.
    /// </summary>
    [MessageBodyMember(Name = "LeasedLicense", Order = 1)]
    public LIC_LeasedLicense_OnDemand LeasedLicense { get; set; }

    #endregion

  }

  #endregion
}

namespace LicenseManager.Contracts.Data
{

  [DataContract(Namespace = "http://tempuri.org/")]
  public sealed class LIC_LicenseLeaseCertificateDetails : PRT_Result
  {
    public LIC_LicenseLeaseCertificateDetails()
    {
      // The constructor starts with an empty list, so the required LeaseCertificates member is
      // serialized as an empty element rather than as null.
      LeaseCertificates = new CynovioList<LIC_LicenseLeaseCertificate>();
    }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LeaseCertificates", Order = 2)]
    public CynovioList<LIC_LicenseLeaseCertificate> LeaseCertificates { get; set; }
  }

  [DataContract(Namespace = "http://tempuri.org/")]
  public sealed class LIC_LicenseLeaseCertificate : PRT_DBObject
  {
    /// <summary>
    /// The constructor fills every string with an empty string and every time with the current UTC
    /// time. A new certificate therefore serializes each required member with a value, and
    /// ExpiryTime and ReturnedTime are emitted rather than left out.
    /// </summary>
    public LIC_LicenseLeaseCertificate()
    {
      this.LeaseCertificateID = "";
      this.ParentLicenseGUID = "";
      this.LicensePermissionSetGUID = "";
      this.ContactGUID = "";
      this.GroupLicenseAssignmentGUID = "";
      this.MACAddress = "";
      this.StartTime = DateTime.UtcNow;
      this.ExpiryTime = DateTime.UtcNow;
      this.ReturnedTime = DateTime.UtcNow;
      this.ADVersion = "";
      this.ActivatingSoftware = "";
      this.ForceReleasedByGUID = "";
      this.ForceReleasedComment = "";
      this.TimezoneUTCOffset = "";
      this.Comment = "";
      this.SessionGUID = "";
    }

    #region Properties

    /// <summary>
    /// The DataMember Orders run from 7 to 24 and leave the lower values unused here. Every member
    /// marked IsRequired must be present when a certificate is deserialized, or deserialization
    /// fails.
    /// </summary>
    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LeaseCertificateID", Order = 7)]
    public string LeaseCertificateID { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ParentLicenseGUID", Order = 8)]
    public string ParentLicenseGUID { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LicensePermissionSetGUID", Order = 9)]
    public string LicensePermissionSetGUID { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ContactGUID", Order = 10)]
    public string ContactGUID { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "GroupLicenseAssignmentGUID", Order = 11)]
    public string GroupLicenseAssignmentGUID { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "MACAddress", Order = 12)]
    public string MACAddress { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "StartTime", Order = 13)]
    public DateTime StartTime { get; set; }

    /// <summary>
    /// The member is nullable, and EmitDefaultValue is false, so a null ExpiryTime is left out of
    /// the XML. A set value is written out.
    /// </summary>
    [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "ExpiryTime", Order = 14)]
    public DateTime? ExpiryTime { get; set; }

    [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "ReturnedTime", Order = 15)]
    public DateTime? ReturnedTime { get; set; }

    /// <summary>
    /// Borrowed has no value in the constructor, so it stays null and is left out of the XML unless
    /// someone sets it.
    /// </summary>
    [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "Borrowed", Order = 16)]
    public bool? Borrowed { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ADVersion", Order = 17)]
    public string ADVersion { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ActivatingSoftware", Order = 18)]
    public string ActivatingSoftware { get; set; }

    /// <summary>
    /// ForceReleased behaves like Borrowed: it is null by default and is only emitted once it has a
    /// value.
    /// </summary>
    [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "ForceReleased", Order = 19)]
    public bool? ForceReleased { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ForceReleasedByGUID", Order = 20)]
    public string ForceReleasedByGUID { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ForceReleasedComment", Order = 21)]
    public string ForceReleasedComment { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TimezoneUTCOffset", Order = 22)]
    public string TimezoneUTCOffset { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Comment", Order = 23)]
    public string Comment { get; set; }

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "SessionGUID", Order = 24)]
    public string SessionGUID { get; set; }

    #endregion
    
    /// <summary>
    /// The implicit conversion builds a new certificate by copying each field from the cloud API
    /// certificate. Because the constructor runs first, every default it sets is then replaced by
    /// the source value, so a null string on the source stays null here. Several base members are
    /// renamed on the way: GUID becomes Id, CreatedByGUID becomes CreatedBy, and LastModifiedDate
    /// becomes LastModifiedAt. A null certificate throws a NullReferenceException on the first
    /// property read.
    /// </summary>
    public static implicit operator LIC_LicenseLeaseCertificate(CloudLicenseManagerAPI.LIC_LicenseLeaseCertificate certificate)
    {
      return new LIC_LicenseLeaseCertificate
      {
        ActivatingSoftware = certificate.ActivatingSoftware,
        ADVersion = certificate.ADVersion,
        Borrowed = certificate.Borrowed,
        Comment = certificate.Comment,
        ContactGUID = certificate.ContactGUID,
        CreatedAt = certificate.CreatedAt,
        CreatedBy = certificate.CreatedByGUID,
        ExpiryTime = certificate.ExpiryTime,
        ForceReleased = certificate.ForceReleased,
        ForceReleasedByGUID = certificate.ForceReleasedByGUID,
        ForceReleasedComment = certificate.ForceReleasedComment,
        GroupLicenseAssignmentGUID = certificate.GroupLicenseAssignmentGUID,
        Id = certificate.GUID,
        LastModifiedAt = certificate.LastModifiedDate,
        LastModifiedBy = certificate.LastModifiedByGUID,
        LastRefreshed = certificate.LastRefreshed,
        LeaseCertificateID = certificate.LeaseCertificateID,
        LicensePermissionSetGUID = certificate.LicensePermissionSetGUID,
        MACAddress = certificate.MACAddress,
        OwnerGUID = certificate.OwnerGUID,
        ParentLicenseGUID = certificate.ParentLicenseGUID,
        ReturnedTime = certificate.ReturnedTime,
        SessionGUID = certificate.SessionGUID,
        StartTime = certificate.StartTime,
        TimezoneUTCOffset = certificate.TimezoneUTCOffset
      };
    }
  }

  [DataContract(Namespace = "http://tempuri.org/")]
  public class LIC_LicenseDetails : PRT_Result
  {
    public LIC_LicenseDetails()
    {
      // The constructor starts with an empty list, so the required Licenses member is never null
      // on a new instance.
      Licenses = new CynovioList<LIC_License>();
    }

    #region Properties

    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Licenses", Order = 2)]
    public CynovioList<LIC_License> Licenses { get; set; }

    #endregion

  }

}
