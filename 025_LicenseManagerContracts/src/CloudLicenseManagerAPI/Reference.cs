namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_License", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_License : LicenseManager.Contracts.CloudLicenseManagerAPI.PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutonameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseUsageNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetFamilyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionSetFamilySequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionSetCapabilitySequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseKindGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseUsageGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerAccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnershipCertificateGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BoardUniqueIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Summer08PermissionSetEntitlementGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeographicScopeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeographicScopeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlatformOSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CampaignCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurationDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LicenseEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime RightToUpgradeExpiryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubscriptionGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SerialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZuoraSubscriptionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ZuoraAutoRenewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZuoraStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZuoraResultField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public System.DateTime StartDate {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.DateTime EndDate {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public System.DateTime RightToUpgradeExpiryDate {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LicenseActivation", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseActivation : LicenseManager.Contracts.CloudLicenseManagerAPI.PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsageNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ActivationTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Activation_MethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Build_NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurationDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDMelnotroOneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseFileContentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseFilenameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseTypeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseUsageGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerAccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TargetEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserCountField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UsageName {
            get {
                return this.UsageNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsageNameField, value) != true)) {
                    this.UsageNameField = value;
                    this.RaisePropertyChanged("UsageName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ActivationParameters {
            get {
                return this.ActivationParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivationParametersField, value) != true)) {
                    this.ActivationParametersField = value;
                    this.RaisePropertyChanged("ActivationParameters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime ActivationTime {
            get {
                return this.ActivationTimeField;
            }
            set {
                if ((this.ActivationTimeField.Equals(value) != true)) {
                    this.ActivationTimeField = value;
                    this.RaisePropertyChanged("ActivationTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int Activation_Method {
            get {
                return this.Activation_MethodField;
            }
            set {
                if ((this.Activation_MethodField.Equals(value) != true)) {
                    this.Activation_MethodField = value;
                    this.RaisePropertyChanged("Activation_Method");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Build_Number {
            get {
                return this.Build_NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.Build_NumberField, value) != true)) {
                    this.Build_NumberField = value;
                    this.RaisePropertyChanged("Build_Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime EndDate {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int IDMelnotroOne {
            get {
                return this.IDMelnotroOneField;
            }
            set {
                if ((this.IDMelnotroOneField.Equals(value) != true)) {
                    this.IDMelnotroOneField = value;
                    this.RaisePropertyChanged("IDMelnotroOne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string IP_Address {
            get {
                return this.IP_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_AddressField, value) != true)) {
                    this.IP_AddressField = value;
                    this.RaisePropertyChanged("IP_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string LicenseFileContents {
            get {
                return this.LicenseFileContentsField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseFileContentsField, value) != true)) {
                    this.LicenseFileContentsField = value;
                    this.RaisePropertyChanged("LicenseFileContents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string LicenseFilename {
            get {
                return this.LicenseFilenameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseFilenameField, value) != true)) {
                    this.LicenseFilenameField = value;
                    this.RaisePropertyChanged("LicenseFilename");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string LicenseTypeGUID {
            get {
                return this.LicenseTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseTypeGUIDField, value) != true)) {
                    this.LicenseTypeGUIDField = value;
                    this.RaisePropertyChanged("LicenseTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.DateTime StartDate {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string TargetEmail {
            get {
                return this.TargetEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.TargetEmailField, value) != true)) {
                    this.TargetEmailField = value;
                    this.RaisePropertyChanged("TargetEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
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
    }
}
