namespace Melnotro.Sdk.DxpAppServer.LMServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_GroupLicenseAssignmentExt", Namespace="http://tempuri.org/")]
    public partial class LIC_GroupLicenseAssignmentExt : LIC_GroupLicenseAssignment {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LeasesCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseActivationCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int LeasesCount {
            get {
                return this.LeasesCountField;
            }
            set {
                if ((this.LeasesCountField.Equals(value) != true)) {
                    this.LeasesCountField = value;
                    this.RaisePropertyChanged("LeasesCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PermissionSetName {
            get {
                return this.PermissionSetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetNameField, value) != true)) {
                    this.PermissionSetNameField = value;
                    this.RaisePropertyChanged("PermissionSetName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string LicenseActivationCode {
            get {
                return this.LicenseActivationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseActivationCodeField, value) != true)) {
                    this.LicenseActivationCodeField = value;
                    this.RaisePropertyChanged("LicenseActivationCode");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_License", Namespace="http://tempuri.org/")]
    public partial class LIC_License : PRT_DBObject {
        
        private string AutonameField;
        
        private string ActivationCodeField;
        
        private string ContactFirstNameField;
        
        private string ContactLastNameField;
        
        private string LicenseTypeNameField;
        
        private string LicenseUsageNameField;
        
        private string PermissionSetNameField;
        
        private string PermissionSetFamilyNameField;
        
        private int PermissionSetFamilySequenceField;
        
        private int PermissionSetCapabilitySequenceField;
        
        private string ContactGUIDField;
        
        private string LicenseKindGUIDField;
        
        private string LicenseUsageGUIDField;
        
        private string PermissionSetGUIDField;
        
        private string OwnerAccountGUIDField;
        
        private string OwnershipCertificateGUIDField;
        
        private string BoardUniqueIdField;
        
        private string Summer08PermissionSetEntitlementGUIDField;
        
        private string GeographicScopeGUIDField;
        
        private string GeographicScopeNameField;
        
        private string PlatformOSField;
        
        private string CampaignCodeField;
        
        private string ProductLineGUIDField;
        
        private string ProductGUIDField;
        
        private int UserCountField;
        
        private int DurationDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        private bool LicenseEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RightToUpgradeExpiryDateField;
        
        private string SubscriptionGUIDField;
        
        private int SerialNumberField;
        
        private bool IsActiveField;
        
        private string ZuoraSubscriptionIdField;
        
        private bool ZuoraAutoRenewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZuoraStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZuoraResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string ActivationCode {
            get {
                return this.ActivationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivationCodeField, value) != true)) {
                    this.ActivationCodeField = value;
                    this.RaisePropertyChanged("ActivationCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string ContactFirstName {
            get {
                return this.ContactFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactFirstNameField, value) != true)) {
                    this.ContactFirstNameField = value;
                    this.RaisePropertyChanged("ContactFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string ContactLastName {
            get {
                return this.ContactLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactLastNameField, value) != true)) {
                    this.ContactLastNameField = value;
                    this.RaisePropertyChanged("ContactLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public string LicenseTypeName {
            get {
                return this.LicenseTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseTypeNameField, value) != true)) {
                    this.LicenseTypeNameField = value;
                    this.RaisePropertyChanged("LicenseTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public string LicenseUsageName {
            get {
                return this.LicenseUsageNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseUsageNameField, value) != true)) {
                    this.LicenseUsageNameField = value;
                    this.RaisePropertyChanged("LicenseUsageName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public string PermissionSetName {
            get {
                return this.PermissionSetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetNameField, value) != true)) {
                    this.PermissionSetNameField = value;
                    this.RaisePropertyChanged("PermissionSetName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public string PermissionSetFamilyName {
            get {
                return this.PermissionSetFamilyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetFamilyNameField, value) != true)) {
                    this.PermissionSetFamilyNameField = value;
                    this.RaisePropertyChanged("PermissionSetFamilyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int PermissionSetFamilySequence {
            get {
                return this.PermissionSetFamilySequenceField;
            }
            set {
                if ((this.PermissionSetFamilySequenceField.Equals(value) != true)) {
                    this.PermissionSetFamilySequenceField = value;
                    this.RaisePropertyChanged("PermissionSetFamilySequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int PermissionSetCapabilitySequence {
            get {
                return this.PermissionSetCapabilitySequenceField;
            }
            set {
                if ((this.PermissionSetCapabilitySequenceField.Equals(value) != true)) {
                    this.PermissionSetCapabilitySequenceField = value;
                    this.RaisePropertyChanged("PermissionSetCapabilitySequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public string ContactGUID {
            get {
                return this.ContactGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactGUIDField, value) != true)) {
                    this.ContactGUIDField = value;
                    this.RaisePropertyChanged("ContactGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public string LicenseKindGUID {
            get {
                return this.LicenseKindGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseKindGUIDField, value) != true)) {
                    this.LicenseKindGUIDField = value;
                    this.RaisePropertyChanged("LicenseKindGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public string LicenseUsageGUID {
            get {
                return this.LicenseUsageGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseUsageGUIDField, value) != true)) {
                    this.LicenseUsageGUIDField = value;
                    this.RaisePropertyChanged("LicenseUsageGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public string PermissionSetGUID {
            get {
                return this.PermissionSetGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetGUIDField, value) != true)) {
                    this.PermissionSetGUIDField = value;
                    this.RaisePropertyChanged("PermissionSetGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public string OwnerAccountGUID {
            get {
                return this.OwnerAccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerAccountGUIDField, value) != true)) {
                    this.OwnerAccountGUIDField = value;
                    this.RaisePropertyChanged("OwnerAccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public string OwnershipCertificateGUID {
            get {
                return this.OwnershipCertificateGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnershipCertificateGUIDField, value) != true)) {
                    this.OwnershipCertificateGUIDField = value;
                    this.RaisePropertyChanged("OwnershipCertificateGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public string BoardUniqueId {
            get {
                return this.BoardUniqueIdField;
            }
            set {
                if ((object.ReferenceEquals(this.BoardUniqueIdField, value) != true)) {
                    this.BoardUniqueIdField = value;
                    this.RaisePropertyChanged("BoardUniqueId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public string Summer08PermissionSetEntitlementGUID {
            get {
                return this.Summer08PermissionSetEntitlementGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.Summer08PermissionSetEntitlementGUIDField, value) != true)) {
                    this.Summer08PermissionSetEntitlementGUIDField = value;
                    this.RaisePropertyChanged("Summer08PermissionSetEntitlementGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public string GeographicScopeGUID {
            get {
                return this.GeographicScopeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GeographicScopeGUIDField, value) != true)) {
                    this.GeographicScopeGUIDField = value;
                    this.RaisePropertyChanged("GeographicScopeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public string GeographicScopeName {
            get {
                return this.GeographicScopeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GeographicScopeNameField, value) != true)) {
                    this.GeographicScopeNameField = value;
                    this.RaisePropertyChanged("GeographicScopeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public string PlatformOS {
            get {
                return this.PlatformOSField;
            }
            set {
                if ((object.ReferenceEquals(this.PlatformOSField, value) != true)) {
                    this.PlatformOSField = value;
                    this.RaisePropertyChanged("PlatformOS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public string CampaignCode {
            get {
                return this.CampaignCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CampaignCodeField, value) != true)) {
                    this.CampaignCodeField = value;
                    this.RaisePropertyChanged("CampaignCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=22)]
        public string ProductLineGUID {
            get {
                return this.ProductLineGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductLineGUIDField, value) != true)) {
                    this.ProductLineGUIDField = value;
                    this.RaisePropertyChanged("ProductLineGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public string ProductGUID {
            get {
                return this.ProductGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductGUIDField, value) != true)) {
                    this.ProductGUIDField = value;
                    this.RaisePropertyChanged("ProductGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public int UserCount {
            get {
                return this.UserCountField;
            }
            set {
                if ((this.UserCountField.Equals(value) != true)) {
                    this.UserCountField = value;
                    this.RaisePropertyChanged("UserCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public int DurationDays {
            get {
                return this.DurationDaysField;
            }
            set {
                if ((this.DurationDaysField.Equals(value) != true)) {
                    this.DurationDaysField = value;
                    this.RaisePropertyChanged("DurationDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public bool LicenseEnabled {
            get {
                return this.LicenseEnabledField;
            }
            set {
                if ((this.LicenseEnabledField.Equals(value) != true)) {
                    this.LicenseEnabledField = value;
                    this.RaisePropertyChanged("LicenseEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public System.Nullable<System.DateTime> RightToUpgradeExpiryDate {
            get {
                return this.RightToUpgradeExpiryDateField;
            }
            set {
                if ((this.RightToUpgradeExpiryDateField.Equals(value) != true)) {
                    this.RightToUpgradeExpiryDateField = value;
                    this.RaisePropertyChanged("RightToUpgradeExpiryDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
        public string SubscriptionGUID {
            get {
                return this.SubscriptionGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SubscriptionGUIDField, value) != true)) {
                    this.SubscriptionGUIDField = value;
                    this.RaisePropertyChanged("SubscriptionGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public int SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((this.SerialNumberField.Equals(value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=33)]
        public string ZuoraSubscriptionId {
            get {
                return this.ZuoraSubscriptionIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ZuoraSubscriptionIdField, value) != true)) {
                    this.ZuoraSubscriptionIdField = value;
                    this.RaisePropertyChanged("ZuoraSubscriptionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=34)]
        public bool ZuoraAutoRenew {
            get {
                return this.ZuoraAutoRenewField;
            }
            set {
                if ((this.ZuoraAutoRenewField.Equals(value) != true)) {
                    this.ZuoraAutoRenewField = value;
                    this.RaisePropertyChanged("ZuoraAutoRenew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string ZuoraStatus {
            get {
                return this.ZuoraStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ZuoraStatusField, value) != true)) {
                    this.ZuoraStatusField = value;
                    this.RaisePropertyChanged("ZuoraStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string ZuoraResult {
            get {
                return this.ZuoraResultField;
            }
            set {
                if ((object.ReferenceEquals(this.ZuoraResultField, value) != true)) {
                    this.ZuoraResultField = value;
                    this.RaisePropertyChanged("ZuoraResult");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSet", Namespace="http://schemas.datacontract.org/2004/07/LicenseManager.Contracts.Data")]
    public partial class LIC_PermissionSet : PRT_DBObject {
        
        private string SetNameField;
        
        private string FamilyGUIDField;
        
        private string ProductLineGUIDField;
        
        private string PublisherGUIDField;
        
        private string DesignCapabilityGUIDField;
        
        private MorfikListOfLIC_PermissionSetMaplyhNaBZO PermissionMapField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SetName {
            get {
                return this.SetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SetNameField, value) != true)) {
                    this.SetNameField = value;
                    this.RaisePropertyChanged("SetName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string FamilyGUID {
            get {
                return this.FamilyGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.FamilyGUIDField, value) != true)) {
                    this.FamilyGUIDField = value;
                    this.RaisePropertyChanged("FamilyGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string ProductLineGUID {
            get {
                return this.ProductLineGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductLineGUIDField, value) != true)) {
                    this.ProductLineGUIDField = value;
                    this.RaisePropertyChanged("ProductLineGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public string DesignCapabilityGUID {
            get {
                return this.DesignCapabilityGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DesignCapabilityGUIDField, value) != true)) {
                    this.DesignCapabilityGUIDField = value;
                    this.RaisePropertyChanged("DesignCapabilityGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public MorfikListOfLIC_PermissionSetMaplyhNaBZO PermissionMap {
            get {
                return this.PermissionMapField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionMapField, value) != true)) {
                    this.PermissionMapField = value;
                    this.RaisePropertyChanged("PermissionMap");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSetMap", Namespace="http://schemas.datacontract.org/2004/07/LicenseManager.Contracts.Data")]
    public partial class LIC_PermissionSetMap : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionItemGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetGUIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PermissionItemGUID {
            get {
                return this.PermissionItemGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionItemGUIDField, value) != true)) {
                    this.PermissionItemGUIDField = value;
                    this.RaisePropertyChanged("PermissionItemGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PermissionName {
            get {
                return this.PermissionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionNameField, value) != true)) {
                    this.PermissionNameField = value;
                    this.RaisePropertyChanged("PermissionName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PermissionSetGUID {
            get {
                return this.PermissionSetGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetGUIDField, value) != true)) {
                    this.PermissionSetGUIDField = value;
                    this.RaisePropertyChanged("PermissionSetGUID");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MorfikListOfLIC_PermissionSetMaplyhNaBZO", Namespace="http://tempuri.org/", ItemName="item")]
    public partial class MorfikListOfLIC_PermissionSetMaplyhNaBZO : System.Collections.Generic.List<LIC_PermissionSetMap> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LicenseKind", Namespace="http://schemas.datacontract.org/2004/07/LicenseManager.Contracts.Data")]
    public partial class LIC_LicenseKind : PRT_DBObject {
        
        private string LicenseKindNameField;
        
        private string DescriptionField;
        
        private string Description_FrenchField;
        
        private string Description_GermanField;
        
        private string Description_SimplifiedChineseField;
        
        private string Description_JapaneseField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LicenseKindName {
            get {
                return this.LicenseKindNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseKindNameField, value) != true)) {
                    this.LicenseKindNameField = value;
                    this.RaisePropertyChanged("LicenseKindName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string Description_French {
            get {
                return this.Description_FrenchField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_FrenchField, value) != true)) {
                    this.Description_FrenchField = value;
                    this.RaisePropertyChanged("Description_French");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string Description_German {
            get {
                return this.Description_GermanField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_GermanField, value) != true)) {
                    this.Description_GermanField = value;
                    this.RaisePropertyChanged("Description_German");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public string Description_SimplifiedChinese {
            get {
                return this.Description_SimplifiedChineseField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_SimplifiedChineseField, value) != true)) {
                    this.Description_SimplifiedChineseField = value;
                    this.RaisePropertyChanged("Description_SimplifiedChinese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public string Description_Japanese {
            get {
                return this.Description_JapaneseField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_JapaneseField, value) != true)) {
                    this.Description_JapaneseField = value;
                    this.RaisePropertyChanged("Description_Japanese");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TLeaseCertificateGroup", Namespace="http://tempuri.org/")]
    public partial class TLeaseCertificateGroup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HridField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrganisationGuidField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hrid {
            get {
                return this.HridField;
            }
            set {
                if ((object.ReferenceEquals(this.HridField, value) != true)) {
                    this.HridField = value;
                    this.RaisePropertyChanged("Hrid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrganisationGuid {
            get {
                return this.OrganisationGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.OrganisationGuidField, value) != true)) {
                    this.OrganisationGuidField = value;
                    this.RaisePropertyChanged("OrganisationGuid");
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
}
