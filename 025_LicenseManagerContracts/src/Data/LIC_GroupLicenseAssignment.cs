/*
 * Carries one assignment of a license to a group across a DataContract service boundary, as a
 * PRT_DBObject subclass whose members use Orders 7 through 20. Every property simply reads or
 * writes its backing field. The only logic is the constructor, which gives each string a non-null
 * value, sets the limits and notification flags to 0, marks the assignment active and stamps a
 * SyncId. Several wire names differ from their property names: GroupId travels as GroupGUID and
 * LicenseId as LicenseGUID. Renaming a property therefore leaves the message format alone, while
 * changing a Name or Order changes it for every peer.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{  
	[DataContract(Namespace="http://tempuri.org/")]
	public class LIC_GroupLicenseAssignment : PRT_DBObject
	{

private string _Autoname;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Autoname", Order=7)]
        public string Autoname {
            get { return _Autoname; }
            set {
            _Autoname = value; }
        }
        
/// <summary>
/// DataContractSerializer does not run this constructor when it deserializes, so these defaults
/// reach only instances built in code. A received object holds whatever the payload carried, or
/// null, 0 or false for optional members the payload lacked.
/// </summary>
public LIC_GroupLicenseAssignment()
        {
        Autoname = string.Empty;
        GroupId = string.Empty;
        LicenseId = string.Empty;
        MaxUserCount = 0;
        MaxBorrowDuration = 0;
        Active = true;
        LicenseSerialNo = string.Empty;
        PermissionSetGUID = string.Empty;
        EnableRejectNotifications = 0;
        EnableWarningNotifications = 0;
        NotificationGroupGuid = string.Empty;      
        // SyncId is the only value here that comes from a call rather than a constant, so two
        // instances built this way differ in SyncId even when every other field matches.
        SyncId = Utils.CreateGuid();  
        AutoLease = false;
        }

private string _GroupId;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="GroupGUID", Order=8)]
        public string GroupId {
            get { return _GroupId; }
            set {
            _GroupId = value; }
        }
        

private string _LicenseId;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LicenseGUID", Order=9)]
        public string LicenseId {
            get { return _LicenseId; }
            set {
            _LicenseId = value; }
        }
        

/// <summary>
/// MaxUserCount is nullable, so its default is null, not 0. The constructor's 0 is therefore still
/// written despite EmitDefaultValue=false, and only an explicit null is left out. MaxBorrowDuration
/// below behaves the same way.
/// </summary>
private Nullable<int> _MaxUserCount;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="MaxUserCount", Order=10)]
        public Nullable<int> MaxUserCount {
            get { return _MaxUserCount; }
            set {
            _MaxUserCount = value; }
        }
        

private Nullable<int> _MaxBorrowDuration;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="MaxBorrowDuration", Order=11)]
        public Nullable<int> MaxBorrowDuration {
            get { return _MaxBorrowDuration; }
            set {
            _MaxBorrowDuration = value; }
        }
        

/// <summary>
/// The constructor never assigns AllowBorrow, so it starts false. Because it is required and emits
/// defaults, it is written on every message.
/// </summary>
private bool _AllowBorrow;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="AllowBorrow", Order=12)]
        public bool AllowBorrow {
            get { return _AllowBorrow; }
            set {
            _AllowBorrow = value; }
        }
        

private bool _Active;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Active", Order=13)]
        public bool Active {
            get { return _Active; }
            set {
            _Active = value; }
        }
        

private string _LicenseSerialNo;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="LicenseSerialNo", Order=14)]
        public string LicenseSerialNo {
            get { return _LicenseSerialNo; }
            set {
            _LicenseSerialNo = value; }
        }
        

private string _SyncId;
[DataMember(EmitDefaultValue=true, IsRequired=true, Name="SyncId", Order=15)]
        public string SyncId {
            get { return _SyncId; }
            set {
            _SyncId = value; }
        }
        

private string _PermissionSetGUID;
/// <summary>
/// This member and those after it are optional. A null string is omitted, but a non-null one, such
/// as the constructor's, is still written.
/// </summary>
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="PermissionSetGUID", Order=16)]
        public string PermissionSetGUID {
            get { return _PermissionSetGUID; }
            set {
            _PermissionSetGUID = value; }
        }
        

/// <summary>
/// With EmitDefaultValue=false a value of 0 is omitted, and a missing element reads back as 0. On
/// the wire, 0 and absent therefore mean the same thing, and any other int is written.
/// </summary>
private int _EnableWarningNotifications;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="EnableWarningNotifications", Order=17)]
        public int EnableWarningNotifications {
            get { return _EnableWarningNotifications; }
            set {
            _EnableWarningNotifications = value; }
        }
        

private int _EnableRejectNotifications;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="EnableRejectNotifications", Order=18)]
        public int EnableRejectNotifications {
            get { return _EnableRejectNotifications; }
            set {
            _EnableRejectNotifications = value; }
        }
        

private string _NotificationGroupGuid;
[DataMember(EmitDefaultValue=false, IsRequired=false, Name="NotificationGroupGuid", Order=19)]
        public string NotificationGroupGuid {
            get { return _NotificationGroupGuid; }
            set {
            _NotificationGroupGuid = value; }
        }
        

private bool _AutoLease;
/// <summary>
/// AutoLease is always written but not required. A payload from a peer that lacks this member still
/// deserializes, with AutoLease left false.
/// </summary>
[DataMember(EmitDefaultValue=true, IsRequired=false, Name="AutoLease", Order=20)]
        public bool AutoLease {
            get { return _AutoLease; }
            set {
            _AutoLease = value; }
        }
        
}

}
