namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LicenseTimezoneRestriction", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseTimezoneRestriction : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutonameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimezoneGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseGUIDField;
        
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
        public string TimezoneGUID {
            get {
                return this.TimezoneGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TimezoneGUIDField, value) != true)) {
                    this.TimezoneGUIDField = value;
                    this.RaisePropertyChanged("TimezoneGUID");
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LicenseUsage", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseUsage : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsageNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_FrenchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_GermanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_SimplifiedChineseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_JapaneseField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSet", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_PermissionSet : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SetNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FamilyGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublisherGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DesignCapabilityGUIDField;
        
        private _LIC_PermissionSetMapList PermissionMapField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
        public _LIC_PermissionSetMapList PermissionMap {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_PermissionSetMapList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class _LIC_PermissionSetMapList : System.Collections.Generic.List<LIC_PermissionSetMap> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSetMap", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_PermissionSetMap : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionItemGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSetFamily", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_PermissionSetFamily : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FamilyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FamilyName {
            get {
                return this.FamilyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FamilyNameField, value) != true)) {
                    this.FamilyNameField = value;
                    this.RaisePropertyChanged("FamilyName");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSetItem", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_PermissionSetItem : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublisherGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_ProductLine", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_ProductLine : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProductLineName {
            get {
                return this.ProductLineNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductLineNameField, value) != true)) {
                    this.ProductLineNameField = value;
                    this.RaisePropertyChanged("ProductLineName");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_ProductMap", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_ProductMap : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseTypeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseUsageGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeographicScopeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LicenseDurationField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int LicenseDuration {
            get {
                return this.LicenseDurationField;
            }
            set {
                if ((this.LicenseDurationField.Equals(value) != true)) {
                    this.LicenseDurationField = value;
                    this.RaisePropertyChanged("LicenseDuration");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_ProductType", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_ProductType : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_LicenseList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class _LIC_LicenseList : System.Collections.Generic.List<LIC_License> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_Subscription", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_Subscription : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EffectiveDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime EffectiveDate {
            get {
                return this.EffectiveDateField;
            }
            set {
                if ((this.EffectiveDateField.Equals(value) != true)) {
                    this.EffectiveDateField = value;
                    this.RaisePropertyChanged("EffectiveDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string AccountGUID {
            get {
                return this.AccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountGUIDField, value) != true)) {
                    this.AccountGUIDField = value;
                    this.RaisePropertyChanged("AccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_GroupLicenseAssignmentList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class _LIC_GroupLicenseAssignmentList : System.Collections.Generic.List<LIC_GroupLicenseAssignment> {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_Object", Namespace="http://tempuri.org/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPRT_Account))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPRT_Attachment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPRT_Contact))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPRT_ContactGroup))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class TPRT_Object : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastModifiedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastRefreshedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerGUIDField;
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_TPRT_ContactGroupList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class _TPRT_ContactGroupList : System.Collections.Generic.List<TPRT_ContactGroup> {
    }
}
