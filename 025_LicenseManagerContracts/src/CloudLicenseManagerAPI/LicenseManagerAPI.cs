namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LeasedLicense_OnDemand))]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LeasedLicense", Namespace="http://tempuri.org/")]
    public class LIC_LeasedLicense : PRT_Result {
        
        [System.Runtime.Serialization.OptionalField()]
        private string EncryptedDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseFileNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LeaseSerialNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string EncryptedData {
            get {
                return this.EncryptedDataField;
            }
            set {
                if ((object.ReferenceEquals(this.EncryptedDataField, value) != true)) {
                    this.EncryptedDataField = value;
                    this.RaisePropertyChanged("EncryptedData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LicenseFileName {
            get {
                return this.LicenseFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseFileNameField, value) != true)) {
                    this.LicenseFileNameField = value;
                    this.RaisePropertyChanged("LicenseFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string LeaseSerialNumber {
            get {
                return this.LeaseSerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LeaseSerialNumberField, value) != true)) {
                    this.LeaseSerialNumberField = value;
                    this.RaisePropertyChanged("LeaseSerialNumber");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LeasedLicense_OnDemand", Namespace="http://tempuri.org/")]
    public class LIC_LeasedLicense_OnDemand : LIC_LeasedLicense {
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseAssignmentGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool SeatCountExceededField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LicenseAssignmentGUID {
            get {
                return this.LicenseAssignmentGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseAssignmentGUIDField, value) != true)) {
                    this.LicenseAssignmentGUIDField = value;
                    this.RaisePropertyChanged("LicenseAssignmentGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeatCountExceeded {
            get {
                return this.SeatCountExceededField;
            }
            set {
                if ((this.SeatCountExceededField.Equals(value) != true)) {
                    this.SeatCountExceededField = value;
                    this.RaisePropertyChanged("SeatCountExceeded");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_License))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseTimezoneRestriction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSet))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetMap))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetFamily))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseRightsSnapshot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductLine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductMap))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseLeaseCertificate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_Subscription))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_Product))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PRT_DBObject))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_DesignCapability))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_DistributorLicenseTransfer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_GroupLicenseAssignment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseActivation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseDispatchCertificate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseGeographicScope))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseKind))]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRT_Object", Namespace="http://tempuri.org/")]
    public class PRT_Object : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime LastModifiedDateField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime LastRefreshedField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string GUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string OwnerGUIDField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastModifiedDate {
            get {
                return this.LastModifiedDateField;
            }
            set {
                if ((this.LastModifiedDateField.Equals(value) != true)) {
                    this.LastModifiedDateField = value;
                    this.RaisePropertyChanged("LastModifiedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastRefreshed {
            get {
                return this.LastRefreshedField;
            }
            set {
                if ((this.LastRefreshedField.Equals(value) != true)) {
                    this.LastRefreshedField = value;
                    this.RaisePropertyChanged("LastRefreshed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GUIDField, value) != true)) {
                    this.GUIDField = value;
                    this.RaisePropertyChanged("GUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string OwnerGUID {
            get {
                return this.OwnerGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerGUIDField, value) != true)) {
                    this.OwnerGUIDField = value;
                    this.RaisePropertyChanged("OwnerGUID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseDispatchCertificate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseRightsSnapshot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseTimezoneRestriction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_Product))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_DesignCapability))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_DistributorLicenseTransfer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_GroupLicenseAssignment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_License))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseActivation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseGeographicScope))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseKind))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseLeaseCertificate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSet))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetMap))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetFamily))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductLine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductMap))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_Subscription))]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRT_DBObject", Namespace="http://tempuri.org/")]
    public class PRT_DBObject : PRT_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime CreatedAtField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CreatedByGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LastModifiedByGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedAt {
            get {
                return this.CreatedAtField;
            }
            set {
                if ((this.CreatedAtField.Equals(value) != true)) {
                    this.CreatedAtField = value;
                    this.RaisePropertyChanged("CreatedAt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CreatedByGUID {
            get {
                return this.CreatedByGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByGUIDField, value) != true)) {
                    this.CreatedByGUIDField = value;
                    this.RaisePropertyChanged("CreatedByGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LastModifiedByGUID {
            get {
                return this.LastModifiedByGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LastModifiedByGUIDField, value) != true)) {
                    this.LastModifiedByGUIDField = value;
                    this.RaisePropertyChanged("LastModifiedByGUID");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_Product", Namespace="http://tempuri.org/")]
    public class LIC_Product : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ProductNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ProductCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string PublisherGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ProductTypeGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NewProductGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProductName {
            get {
                return this.ProductNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductNameField, value) != true)) {
                    this.ProductNameField = value;
                    this.RaisePropertyChanged("ProductName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ProductCode {
            get {
                return this.ProductCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductCodeField, value) != true)) {
                    this.ProductCodeField = value;
                    this.RaisePropertyChanged("ProductCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PublisherGUID {
            get {
                return this.PublisherGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PublisherGUIDField, value) != true)) {
                    this.PublisherGUIDField = value;
                    this.RaisePropertyChanged("PublisherGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ProductTypeGUID {
            get {
                return this.ProductTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductTypeGUIDField, value) != true)) {
                    this.ProductTypeGUIDField = value;
                    this.RaisePropertyChanged("ProductTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string NewProductGUID {
            get {
                return this.NewProductGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.NewProductGUIDField, value) != true)) {
                    this.NewProductGUIDField = value;
                    this.RaisePropertyChanged("NewProductGUID");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_DesignCapability", Namespace="http://tempuri.org/")]
    public class LIC_DesignCapability : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CapabilityNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SequenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CapabilityName {
            get {
                return this.CapabilityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CapabilityNameField, value) != true)) {
                    this.CapabilityNameField = value;
                    this.RaisePropertyChanged("CapabilityName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sequence {
            get {
                return this.SequenceField;
            }
            set {
                if ((this.SequenceField.Equals(value) != true)) {
                    this.SequenceField = value;
                    this.RaisePropertyChanged("Sequence");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_DistributorLicenseTransfer", Namespace="http://tempuri.org/")]
    public class LIC_DistributorLicenseTransfer : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalField()]
        private string FromAccountGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ToAccountGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseGUIDField;

        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime TransferredAtField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FromAccountGUID {
            get {
                return this.FromAccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.FromAccountGUIDField, value) != true)) {
                    this.FromAccountGUIDField = value;
                    this.RaisePropertyChanged("FromAccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ToAccountGUID {
            get {
                return this.ToAccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ToAccountGUIDField, value) != true)) {
                    this.ToAccountGUIDField = value;
                    this.RaisePropertyChanged("ToAccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string LicenseGUID {
            get {
                return this.LicenseGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseGUIDField, value) != true)) {
                    this.LicenseGUIDField = value;
                    this.RaisePropertyChanged("LicenseGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime TransferredAt {
            get {
                return this.TransferredAtField;
            }
            set {
                if ((this.TransferredAtField.Equals(value) != true)) {
                    this.TransferredAtField = value;
                    this.RaisePropertyChanged("TransferredAt");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_GroupLicenseAssignment", Namespace="http://tempuri.org/")]
    public class LIC_GroupLicenseAssignment : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalField()]
        private string AutonameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string GroupGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int MaxUserCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int MaxBorrowDurationField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool AllowBorrowField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseSerialNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SyncIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Autoname {
            get {
                return this.AutonameField;
            }
            set {
                if ((object.ReferenceEquals(this.AutonameField, value) != true)) {
                    this.AutonameField = value;
                    this.RaisePropertyChanged("Autoname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GroupGUID {
            get {
                return this.GroupGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupGUIDField, value) != true)) {
                    this.GroupGUIDField = value;
                    this.RaisePropertyChanged("GroupGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LicenseGUID {
            get {
                return this.LicenseGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseGUIDField, value) != true)) {
                    this.LicenseGUIDField = value;
                    this.RaisePropertyChanged("LicenseGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxUserCount {
            get {
                return this.MaxUserCountField;
            }
            set {
                if ((this.MaxUserCountField.Equals(value) != true)) {
                    this.MaxUserCountField = value;
                    this.RaisePropertyChanged("MaxUserCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int MaxBorrowDuration {
            get {
                return this.MaxBorrowDurationField;
            }
            set {
                if ((this.MaxBorrowDurationField.Equals(value) != true)) {
                    this.MaxBorrowDurationField = value;
                    this.RaisePropertyChanged("MaxBorrowDuration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool AllowBorrow {
            get {
                return this.AllowBorrowField;
            }
            set {
                if ((this.AllowBorrowField.Equals(value) != true)) {
                    this.AllowBorrowField = value;
                    this.RaisePropertyChanged("AllowBorrow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string LicenseSerialNo {
            get {
                return this.LicenseSerialNoField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseSerialNoField, value) != true)) {
                    this.LicenseSerialNoField = value;
                    this.RaisePropertyChanged("LicenseSerialNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string SyncId {
            get {
                return this.SyncIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SyncIdField, value) != true)) {
                    this.SyncIdField = value;
                    this.RaisePropertyChanged("SyncId");
                }
            }
        }
    }
}
