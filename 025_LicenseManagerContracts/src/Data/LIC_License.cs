/*
 * Describes a single license record as a sealed DataContract subclass of PRT_DBObject, with 37
 * members at Orders 7 through 43 under an explicit contract namespace. Each property simply reads
 * or writes its field. The parameterless constructor is the only code that sets values: it fills
 * most strings with non-null values, counts with 0, two dates with the current UTC time and
 * IsActive with true. Most members are required, so a payload missing any of them fails to
 * deserialize. The three nullable dates and the last two strings are optional and are left out
 * when null.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{  
	[DataContract(Namespace="http://tempuri.org/")]
	public sealed class LIC_License : PRT_DBObject
	{

private string _Autoname;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Autoname", Order=7)]
        public string Autoname {
            get { return _Autoname; }
            set {
            _Autoname = value; }
        }
        

private string _ActivationCode;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ActivationCode", Order=8)]
        public string ActivationCode {
            get { return _ActivationCode; }
            set {
            _ActivationCode = value; }
        }
        

private string _ContactFirstName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ContactFirstName", Order=9)]
        public string ContactFirstName {
            get { return _ContactFirstName; }
            set {
            _ContactFirstName = value; }
        }
        

private string _ContactLastName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ContactLastName", Order=10)]
        public string ContactLastName {
            get { return _ContactLastName; }
            set {
            _ContactLastName = value; }
        }
        

/// <summary>
/// The name strings here and the matching Guid members further down (license type or kind, usage,
/// permission set, geographic scope) are carried independently. Nothing in this class keeps a name
/// in step with its id.
/// </summary>
private string _LicenseTypeName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LicenseTypeName", Order=11)]
        public string LicenseTypeName {
            get { return _LicenseTypeName; }
            set {
            _LicenseTypeName = value; }
        }
        

private string _LicenseUsageName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LicenseUsageName", Order=12)]
        public string LicenseUsageName {
            get { return _LicenseUsageName; }
            set {
            _LicenseUsageName = value; }
        }
        

private string _PermissionSetName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="PermissionSetName", Order=13)]
        public string PermissionSetName {
            get { return _PermissionSetName; }
            set {
            _PermissionSetName = value; }
        }
        

private string _PermissionSetFamilyName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="PermissionSetFamilyName", Order=14)]
        public string PermissionSetFamilyName {
            get { return _PermissionSetFamilyName; }
            set {
            _PermissionSetFamilyName = value; }
        }
        

/// <summary>
/// Both sequence ints are required and emit defaults, so a 0 is sent explicitly rather than
/// omitted.
/// </summary>
private int _PermissionSetFamilySequence;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="PermissionSetFamilySequence", Order=15)]
        public int PermissionSetFamilySequence {
            get { return _PermissionSetFamilySequence; }
            set {
            _PermissionSetFamilySequence = value; }
        }
        

private int _PermissionSetCapabilitySequence;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="PermissionSetCapabilitySequence", Order=16)]
        public int PermissionSetCapabilitySequence {
            get { return _PermissionSetCapabilitySequence; }
            set {
            _PermissionSetCapabilitySequence = value; }
        }
        

/// <summary>
/// Peers match on the Name value, which here ends in GUID while the property ends in Guid. Renaming
/// the property is invisible on the wire, but editing Name is not.
/// </summary>
private string _ContactGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ContactGUID", Order=17)]
        public string ContactGuid {
            get { return _ContactGuid; }
            set {
            _ContactGuid = value; }
        }
        

private string _LicenseKindGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LicenseKindGUID", Order=18)]
        public string LicenseKindGuid {
            get { return _LicenseKindGuid; }
            set {
            _LicenseKindGuid = value; }
        }
        

private string _LicenseUsageGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LicenseUsageGUID", Order=19)]
        public string LicenseUsageGuid {
            get { return _LicenseUsageGuid; }
            set {
            _LicenseUsageGuid = value; }
        }
        

private string _PermissionSetGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="PermissionSetGUID", Order=20)]
        public string PermissionSetGuid {
            get { return _PermissionSetGuid; }
            set {
            _PermissionSetGuid = value; }
        }
        

private string _OwnerAccountGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="OwnerAccountGUID", Order=21)]
        public string OwnerAccountGuid {
            get { return _OwnerAccountGuid; }
            set {
            _OwnerAccountGuid = value; }
        }
        

private string _OwnershipCertificateGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="OwnershipCertificateGUID", Order=22)]
        public string OwnershipCertificateGuid {
            get { return _OwnershipCertificateGuid; }
            set {
            _OwnershipCertificateGuid = value; }
        }
        

/// <summary>
/// BoardUniqueId is the one string the constructor skips, so a new instance holds null here. With
/// EmitDefaultValue=true, that null is sent as a nil element.
/// </summary>
private string _BoardUniqueId;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="BoardUniqueId", Order=23)]
        public string BoardUniqueId {
            get { return _BoardUniqueId; }
            set {
            _BoardUniqueId = value; }
        }
        

private string _Summer08PermissionSetEntitlementGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Summer08PermissionSetEntitlementGUID", Order=24)]
        public string Summer08PermissionSetEntitlementGuid {
            get { return _Summer08PermissionSetEntitlementGuid; }
            set {
            _Summer08PermissionSetEntitlementGuid = value; }
        }
        

private string _GeographicScopeGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="GeographicScopeGUID", Order=25)]
        public string GeographicScopeGuid {
            get { return _GeographicScopeGuid; }
            set {
            _GeographicScopeGuid = value; }
        }
        

private string _GeographicScopeName;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="GeographicScopeName", Order=26)]
        public string GeographicScopeName {
            get { return _GeographicScopeName; }
            set {
            _GeographicScopeName = value; }
        }
        

private string _PlatformOS;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="PlatformOS", Order=27)]
        public string PlatformOS {
            get { return _PlatformOS; }
            set {
            _PlatformOS = value; }
        }
        

private string _CampaignCode;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="CampaignCode", Order=28)]
        public string CampaignCode {
            get { return _CampaignCode; }
            set {
            _CampaignCode = value; }
        }
        

private string _ProductLineGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ProductLineGUID", Order=29)]
        public string ProductLineGuid {
            get { return _ProductLineGuid; }
            set {
            _ProductLineGuid = value; }
        }
        

/// <summary>
/// ProductId travels under the wire name ProductGUID, so code reading raw messages must look for
/// that element, not ProductId.
/// </summary>
private string _ProductId;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ProductGUID", Order=30)]
        public string ProductId {
            get { return _ProductId; }
            set {
            _ProductId = value; }
        }
        

/// <summary>
/// UserCount and DurationDays are plain required ints that start at 0. Nothing in this class ties
/// DurationDays to StartDate or EndDate, so an end date has to be set on its own.
/// </summary>
private int _UserCount;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="UserCount", Order=31)]
        public int UserCount {
            get { return _UserCount; }
            set {
            _UserCount = value; }
        }
        

private int _DurationDays;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="DurationDays", Order=32)]
        public int DurationDays {
            get { return _DurationDays; }
            set {
            _DurationDays = value; }
        }
        

/// <summary>
/// StartDate and EndDate are optional nullable dates: a null value is omitted, and an absent
/// element deserializes to null. The constructor sets StartDate but leaves EndDate null, so a fresh
/// license has a start and no end on the wire.
/// </summary>
private Nullable<System.DateTime> _StartDate;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="StartDate", Order=33)]
        public Nullable<System.DateTime> StartDate {
            get { return _StartDate; }
            set {
            _StartDate = value; }
        }
        

private Nullable<System.DateTime> _EndDate;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="EndDate", Order=34)]
        public Nullable<System.DateTime> EndDate {
            get { return _EndDate; }
            set {
            _EndDate = value; }
        }
        

/// <summary>
/// The constructor never sets LicenseEnabled, so it starts false, while IsActive starts true. The
/// two are separate required flags, and neither is derived from the other.
/// </summary>
private bool _LicenseEnabled;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LicenseEnabled", Order=35)]
        public bool LicenseEnabled {
            get { return _LicenseEnabled; }
            set {
            _LicenseEnabled = value; }
        }
        

private Nullable<System.DateTime> _RightToUpgradeExpiryDate;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="RightToUpgradeExpiryDate", Order=36)]
        public Nullable<System.DateTime> RightToUpgradeExpiryDate {
            get { return _RightToUpgradeExpiryDate; }
            set {
            _RightToUpgradeExpiryDate = value; }
        }
        

private string _SubscriptionGuid;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="SubscriptionGUID", Order=37)]
        public string SubscriptionGuid {
            get { return _SubscriptionGuid; }
            set {
            _SubscriptionGuid = value; }
        }
        

/// <summary>
/// SerialNumber is a required int, so the constructor's 0 is sent as-is rather than treated as
/// absent.
/// </summary>
private int _SerialNumber;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="SerialNumber", Order=38)]
        public int SerialNumber {
            get { return _SerialNumber; }
            set {
            _SerialNumber = value; }
        }
        

private bool _IsActive;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="IsActive", Order=39)]
        public bool IsActive {
            get { return _IsActive; }
            set {
            _IsActive = value; }
        }
        

/// <summary>
/// The members from here to the end hold subscription state. The id and the auto-renew flag are
/// required, while the status and result strings are optional. Because the constructor gives those
/// two non-null values, they are still written unless a caller sets them to null.
/// </summary>
private string _ZuoraSubscriptionId;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ZuoraSubscriptionId", Order=40)]
        public string ZuoraSubscriptionId {
            get { return _ZuoraSubscriptionId; }
            set {
            _ZuoraSubscriptionId = value; }
        }
        

private bool _ZuoraAutoRenew;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="ZuoraAutoRenew", Order=41)]
        public bool ZuoraAutoRenew {
            get { return _ZuoraAutoRenew; }
            set {
            _ZuoraAutoRenew = value; }
        }
        

private string _ZuoraStatus;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="ZuoraStatus", Order=42)]
        public string ZuoraStatus {
            get { return _ZuoraStatus; }
            set {
            _ZuoraStatus = value; }
        }
        

private string _ZuoraResult;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="ZuoraResult", Order=43)]
        public string ZuoraResult {
            get { return _ZuoraResult; }
            set {
            _ZuoraResult = value; }
        }


        // default constructor
        public LIC_License()
        {
        // DataContractSerializer skips this constructor when deserializing, so the defaults below
        // apply only to objects built in code. A received license carries the payload's values, or
        // null, 0 or false for omitted optional members.
        Autoname = "";
        ActivationCode = "";
        ContactFirstName = "";
        ContactLastName = "";
        LicenseTypeName = "";
        LicenseUsageName = "";
        PermissionSetName = "";
        PermissionSetFamilyName = "";
        PermissionSetFamilySequence = 0;
        PermissionSetCapabilitySequence = 0;
        ContactGuid = "";
        LicenseKindGuid = "";
        LicenseUsageGuid = "";
        PermissionSetGuid = "";
        OwnerAccountGuid = "";
        OwnershipCertificateGuid = "";
        Summer08PermissionSetEntitlementGuid = "";
        GeographicScopeGuid = "";
        GeographicScopeName = "";
        PlatformOS = "";
        CampaignCode = "";
        ProductId = "";
        ProductLineGuid = "";
        SubscriptionGuid = "";
        UserCount = 0;
        DurationDays = 0;
        // DateTime.UtcNow is read twice, once for StartDate and once for RightToUpgradeExpiryDate,
        // so the two can differ by a few ticks and should not be compared for exact equality. Both
        // have Kind Utc, so comparisons with local times need a conversion first.
        StartDate = System.DateTime.UtcNow;
        RightToUpgradeExpiryDate = System.DateTime.UtcNow;
        SerialNumber = 0;
        IsActive = true;
        ZuoraSubscriptionId = "";
        ZuoraAutoRenew = false;
        ZuoraStatus = "";
        ZuoraResult = "";
        }
        
}

}
