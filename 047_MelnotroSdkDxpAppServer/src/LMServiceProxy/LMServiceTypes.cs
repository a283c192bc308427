namespace Melnotro.Sdk.DxpAppServer.LMServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AggregatedData", Namespace="http://tempuri.org/")]
    public partial class AggregatedData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Year { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Month { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Quarter { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Week { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Day { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MinStartTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MaxReturnTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SumUseTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountDays { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Usage { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AvgWorkTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseReportRequest", Namespace="http://tempuri.org/")]
    public partial class BaseReportRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerAccountGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] LicenseGuids { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExcludeLicenseGuids { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? From { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? To { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? NeedCount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] OrderFields { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Desc { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AggregatedDataRequest", Namespace="http://tempuri.org/")]
    public partial class AggregatedDataRequest : BaseReportRequest {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] GroupGuids { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExcludeGroupGuids { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] UserGuids { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExcludeUserGuids { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseTypeGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? DateFrom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? DateTo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] GroupByColumns { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GroupByDateEnum GroupByDate { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_GroupLicenseAssignment", Namespace="http://tempuri.org/")]
    public partial class LIC_GroupLicenseAssignment : PRT_DBObject {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public string Autoname { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public string GroupGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public string LicenseGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public int? MaxUserCount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public int? MaxBorrowDuration { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public bool AllowBorrow { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public bool Active { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public string LicenseSerialNo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public string SyncId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string PermissionSetGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public int EnableWarningNotifications { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public int EnableRejectNotifications { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string NotificationGroupGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public bool AutoLease { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LicenseLeaseCertificate", Namespace="http://tempuri.org/")]
    public partial class LIC_LicenseLeaseCertificate : PRT_DBObject {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public string LeaseCertificateID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public string ParentLicenseGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public string LicensePermissionSetGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public string ContactGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public string GroupLicenseAssignmentGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public string MACAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public System.DateTime StartTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public System.DateTime? ExpiryTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public System.DateTime? ReturnedTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public bool? Borrowed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public string ADVersion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public string ActivatingSoftware { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public bool? ForceReleased { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public string ForceReleasedByGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public string ForceReleasedComment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public string TimezoneUTCOffset { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public string Comment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public string SessionGUID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaseCertificatesRealTime", Namespace="http://tempuri.org/")]
    public partial class LeaseCertificatesRealTime : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SerialNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReturnedTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExpiryTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserCount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseTypeGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductLineGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerAccountGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupLicenseAssignmentGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseTypeName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaseCertificatesRealTimeRequest", Namespace="http://tempuri.org/")]
    public partial class LeaseCertificatesRealTimeRequest : BaseReportRequest {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] GroupGuids { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] UserGuids { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseTypeGuid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRT_Object", Namespace="http://tempuri.org/")]
    public partial class PRT_Object : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=0)]
        public System.DateTime LastModifiedDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public System.DateTime? LastRefreshed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string OwnerGUID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRT_DBObject", Namespace="http://tempuri.org/")]
    public partial class PRT_DBObject : PRT_Object {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.DateTime CreatedAt { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public string CreatedByGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public string LastModifiedByGUID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRT_Result", Namespace="http://tempuri.org/")]
    public partial class PRT_Result : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=0)]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public bool Success { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Result_Login", Namespace="http://tempuri.org/")]
    public partial class Result_Login : PRT_Result {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string SessionHandle { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string LastName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string FullName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string TimeZoneSidKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string LanguageLocaleKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string LocaleSidKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string UserRightsString { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public string ContactGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public string Email { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public System.DateTime LastLoginDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public bool PasswordExpired { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TLeaseCertificatesReport", Namespace="http://tempuri.org/")]
    public partial class TLeaseCertificatesReport : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReturnedTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdVersion { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TLicenseUser", Namespace="http://tempuri.org/")]
    public partial class TLicenseUser : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Timezone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrganisationGuid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeLog", Namespace="http://tempuri.org/")]
    public partial class TimeLog : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ActionTime { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindCloudLicensesByContactRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class FindCloudLicensesByContactRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CloudUserLogin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CloudUserPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ContactId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Handle;
        
        public FindCloudLicensesByContactRequest() {
        }
        
        public FindCloudLicensesByContactRequest(string APIVersion, string CloudUserLogin, string CloudUserPassword, string ContactId, string Handle) {
            this.APIVersion = APIVersion;
            this.CloudUserLogin = CloudUserLogin;
            this.CloudUserPassword = CloudUserPassword;
            this.ContactId = ContactId;
            this.Handle = Handle;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindCloudLicensesByContactResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class FindCloudLicensesByContactResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.Dictionary<string, string> LicenseActivationStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_License[] Licenses;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Message;
        
        public FindCloudLicensesByContactResponse() {
        }
        
        public FindCloudLicensesByContactResponse(System.Collections.Generic.Dictionary<string, string> LicenseActivationStatus, LIC_License[] Licenses, string Message) {
            this.LicenseActivationStatus = LicenseActivationStatus;
            this.Licenses = Licenses;
            this.Message = Message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindLicensesByAccountRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class FindLicensesByAccountRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ContactId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        public FindLicensesByAccountRequest() {
        }
        
        public FindLicensesByAccountRequest(string APIVersion, string ContactId, string Handle) {
            this.APIVersion = APIVersion;
            this.ContactId = ContactId;
            this.Handle = Handle;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindLicensesByContactRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class FindLicensesByContactRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ContactId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        public FindLicensesByContactRequest() {
        }
        
        public FindLicensesByContactRequest(string APIVersion, string ContactId, string Handle) {
            this.APIVersion = APIVersion;
            this.ContactId = ContactId;
            this.Handle = Handle;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindLicensesByContactResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class FindLicensesByContactResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.Dictionary<string, int> LicenseLeases;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_License[] Licenses;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Message;
        
        public FindLicensesByContactResponse() {
        }
        
        public FindLicensesByContactResponse(System.Collections.Generic.Dictionary<string, int> LicenseLeases, LIC_License[] Licenses, string Message) {
            this.LicenseLeases = LicenseLeases;
            this.Licenses = Licenses;
            this.Message = Message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActiveLeasesForLicenseRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetActiveLeasesForLicenseRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string LicenseId;
        
        public GetActiveLeasesForLicenseRequest() {
        }
        
        public GetActiveLeasesForLicenseRequest(string APIVersion, string Handle, string LicenseId) {
            this.APIVersion = APIVersion;
            this.Handle = Handle;
            this.LicenseId = LicenseId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActiveLeasesForLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetActiveLeasesForLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LIC_LicenseLeaseCertificate[] LicenseLeases;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Message;
        
        public GetActiveLeasesForLicenseResponse() {
        }
        
        public GetActiveLeasesForLicenseResponse(LIC_LicenseLeaseCertificate[] LicenseLeases, string Message) {
            this.LicenseLeases = LicenseLeases;
            this.Message = Message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssignmentsByGroupRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAssignmentsByGroupRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GroupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        public GetAssignmentsByGroupRequest() {
        }
        
        public GetAssignmentsByGroupRequest(string APIVersion, string GroupId, string Handle) {
            this.APIVersion = APIVersion;
            this.GroupId = GroupId;
            this.Handle = Handle;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssignmentsByGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAssignmentsByGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LIC_GroupLicenseAssignmentExt[] Assignments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Message;
        
        public GetAssignmentsByGroupResponse() {
        }
        
        public GetAssignmentsByGroupResponse(LIC_GroupLicenseAssignmentExt[] Assignments, string Message) {
            this.Assignments = Assignments;
            this.Message = Message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissionSetsRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPermissionSetsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Handle;
        
        public GetPermissionSetsRequest() {
        }
        
        public GetPermissionSetsRequest(string APIVersion, string Handle) {
            this.APIVersion = APIVersion;
            this.Handle = Handle;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissionSetsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPermissionSetsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LIC_PermissionSet[] PermissionSets;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Message;
        
        public GetPermissionSetsResponse() {
        }
        
        public GetPermissionSetsResponse(LIC_PermissionSet[] PermissionSets, string Message) {
            this.PermissionSets = PermissionSets;
            this.Message = Message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Password;
        
        public LoginRequest() {
        }
        
        public LoginRequest(string APIVersion, string Username, string Password) {
            this.APIVersion = APIVersion;
            this.Username = Username;
            this.Password = Password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Result_Login LoginResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Message;
        
        public LoginResponse() {
        }
        
        public LoginResponse(Result_Login LoginResult, string Message) {
            this.LoginResult = LoginResult;
            this.Message = Message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicensesRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SyncCloudLicensesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CloudUserLogin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CloudUserPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string[] Licenses;
        
        public SyncCloudLicensesRequest() {
        }
        
        public SyncCloudLicensesRequest(string APIVersion, string CloudUserLogin, string CloudUserPassword, string Handle, string[] Licenses) {
            this.APIVersion = APIVersion;
            this.CloudUserLogin = CloudUserLogin;
            this.CloudUserPassword = CloudUserPassword;
            this.Handle = Handle;
            this.Licenses = Licenses;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicensesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SyncCloudResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        public SyncCloudResponse() {
        }
        
        public SyncCloudResponse(string Message) {
            this.Message = Message;
        }
    }
}
