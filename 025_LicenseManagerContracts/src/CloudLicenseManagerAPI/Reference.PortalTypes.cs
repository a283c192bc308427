namespace LicenseManager.Contracts.CloudLicenseManagerAPI {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_ContactGroup", Namespace="http://tempuri.org/")]
    public class TPRT_ContactGroup : TPRT_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerContactGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        public string GroupName {
            get {
                return this.GroupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupNameField, value) != true)) {
                    this.GroupNameField = value;
                    this.RaisePropertyChanged("GroupName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=1)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=3)]
        public string OwnerContactGUID {
            get {
                return this.OwnerContactGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerContactGUIDField, value) != true)) {
                    this.OwnerContactGUIDField = value;
                    this.RaisePropertyChanged("OwnerContactGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=4)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_Account", Namespace="http://tempuri.org/")]
    public class TPRT_Account : TPRT_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Account_Record_Type_formulaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebsiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCountyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingStreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingCountyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingStreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsEducationalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShipInstallationDisksField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        public string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNumberField, value) != true)) {
                    this.AccountNumberField = value;
                    this.RaisePropertyChanged("AccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2)]
        public string AccountName {
            get {
                return this.AccountNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNameField, value) != true)) {
                    this.AccountNameField = value;
                    this.RaisePropertyChanged("AccountName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=3)]
        public string CustomerNumber {
            get {
                return this.CustomerNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerNumberField, value) != true)) {
                    this.CustomerNumberField = value;
                    this.RaisePropertyChanged("CustomerNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=4)]
        public string ParentGUID {
            get {
                return this.ParentGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentGUIDField, value) != true)) {
                    this.ParentGUIDField = value;
                    this.RaisePropertyChanged("ParentGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=5)]
        public string Site {
            get {
                return this.SiteField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteField, value) != true)) {
                    this.SiteField = value;
                    this.RaisePropertyChanged("Site");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=6)]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=7)]
        public string Account_Record_Type_formula {
            get {
                return this.Account_Record_Type_formulaField;
            }
            set {
                if ((object.ReferenceEquals(this.Account_Record_Type_formulaField, value) != true)) {
                    this.Account_Record_Type_formulaField = value;
                    this.RaisePropertyChanged("Account_Record_Type_formula");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=8)]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=9)]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=10)]
        public string Website {
            get {
                return this.WebsiteField;
            }
            set {
                if ((object.ReferenceEquals(this.WebsiteField, value) != true)) {
                    this.WebsiteField = value;
                    this.RaisePropertyChanged("Website");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=11)]
        public string BillingCity {
            get {
                return this.BillingCityField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingCityField, value) != true)) {
                    this.BillingCityField = value;
                    this.RaisePropertyChanged("BillingCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=12)]
        public string BillingCountry {
            get {
                return this.BillingCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingCountryField, value) != true)) {
                    this.BillingCountryField = value;
                    this.RaisePropertyChanged("BillingCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=13)]
        public string BillingCounty {
            get {
                return this.BillingCountyField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingCountyField, value) != true)) {
                    this.BillingCountyField = value;
                    this.RaisePropertyChanged("BillingCounty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=14)]
        public string BillingPostalCode {
            get {
                return this.BillingPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingPostalCodeField, value) != true)) {
                    this.BillingPostalCodeField = value;
                    this.RaisePropertyChanged("BillingPostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=15)]
        public string BillingState {
            get {
                return this.BillingStateField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingStateField, value) != true)) {
                    this.BillingStateField = value;
                    this.RaisePropertyChanged("BillingState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=16)]
        public string BillingStreet {
            get {
                return this.BillingStreetField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingStreetField, value) != true)) {
                    this.BillingStreetField = value;
                    this.RaisePropertyChanged("BillingStreet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=17)]
        public string ShippingCity {
            get {
                return this.ShippingCityField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingCityField, value) != true)) {
                    this.ShippingCityField = value;
                    this.RaisePropertyChanged("ShippingCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=18)]
        public string ShippingCountry {
            get {
                return this.ShippingCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingCountryField, value) != true)) {
                    this.ShippingCountryField = value;
                    this.RaisePropertyChanged("ShippingCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=19)]
        public string ShippingCounty {
            get {
                return this.ShippingCountyField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingCountyField, value) != true)) {
                    this.ShippingCountyField = value;
                    this.RaisePropertyChanged("ShippingCounty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=20)]
        public string ShippingPostalCode {
            get {
                return this.ShippingPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingPostalCodeField, value) != true)) {
                    this.ShippingPostalCodeField = value;
                    this.RaisePropertyChanged("ShippingPostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=21)]
        public string ShippingState {
            get {
                return this.ShippingStateField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingStateField, value) != true)) {
                    this.ShippingStateField = value;
                    this.RaisePropertyChanged("ShippingState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=22)]
        public string ShippingStreet {
            get {
                return this.ShippingStreetField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingStreetField, value) != true)) {
                    this.ShippingStreetField = value;
                    this.RaisePropertyChanged("ShippingStreet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=23)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=24)]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=25)]
        public bool IsEducational {
            get {
                return this.IsEducationalField;
            }
            set {
                if ((this.IsEducationalField.Equals(value) != true)) {
                    this.IsEducationalField = value;
                    this.RaisePropertyChanged("IsEducational");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=26)]
        public bool ShipInstallationDisks {
            get {
                return this.ShipInstallationDisksField;
            }
            set {
                if ((this.ShipInstallationDisksField.Equals(value) != true)) {
                    this.ShipInstallationDisksField = value;
                    this.RaisePropertyChanged("ShipInstallationDisks");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_Attachment", Namespace="http://tempuri.org/")]
    public class TPRT_Attachment : TPRT_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BodyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BodyLengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttachmentNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentGUIDField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        public string Body {
            get {
                return this.BodyField;
            }
            set {
                if ((object.ReferenceEquals(this.BodyField, value) != true)) {
                    this.BodyField = value;
                    this.RaisePropertyChanged("Body");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public int BodyLength {
            get {
                return this.BodyLengthField;
            }
            set {
                if ((this.BodyLengthField.Equals(value) != true)) {
                    this.BodyLengthField = value;
                    this.RaisePropertyChanged("BodyLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        public string ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentTypeField, value) != true)) {
                    this.ContentTypeField = value;
                    this.RaisePropertyChanged("ContentType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=3)]
        public string AttachmentName {
            get {
                return this.AttachmentNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachmentNameField, value) != true)) {
                    this.AttachmentNameField = value;
                    this.RaisePropertyChanged("AttachmentName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=4)]
        public string ParentGUID {
            get {
                return this.ParentGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentGUIDField, value) != true)) {
                    this.ParentGUIDField = value;
                    this.RaisePropertyChanged("ParentGUID");
                }
            }
        }
    }
}
