namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.Runtime.Serialization;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_Contact", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class TPRT_Contact : TPRT_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SalutationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationCHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationENField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationFRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationGEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationJPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobilePhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HardwareTesterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingStreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingCountyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShipInstallationDisksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductInterestsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailOptOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptInMaterialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptInProductsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LeadSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProfileEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EvaluationModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EncryptedIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ContactName {
            get {
                return this.ContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactNameField, value) != true)) {
                    this.ContactNameField = value;
                    this.RaisePropertyChanged("ContactName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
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

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CurrencyGUID {
            get {
                return this.CurrencyGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyGUIDField, value) != true)) {
                    this.CurrencyGUIDField = value;
                    this.RaisePropertyChanged("CurrencyGUID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LanguageGUID {
            get {
                return this.LanguageGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguageGUIDField, value) != true)) {
                    this.LanguageGUIDField = value;
                    this.RaisePropertyChanged("LanguageGUID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string UserGUID {
            get {
                return this.UserGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UserGUIDField, value) != true)) {
                    this.UserGUIDField = value;
                    this.RaisePropertyChanged("UserGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Salutation {
            get {
                return this.SalutationField;
            }
            set {
                if ((object.ReferenceEquals(this.SalutationField, value) != true)) {
                    this.SalutationField = value;
                    this.RaisePropertyChanged("Salutation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string EmailSalutationCH {
            get {
                return this.EmailSalutationCHField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationCHField, value) != true)) {
                    this.EmailSalutationCHField = value;
                    this.RaisePropertyChanged("EmailSalutationCH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string EmailSalutationEN {
            get {
                return this.EmailSalutationENField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationENField, value) != true)) {
                    this.EmailSalutationENField = value;
                    this.RaisePropertyChanged("EmailSalutationEN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string EmailSalutationFR {
            get {
                return this.EmailSalutationFRField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationFRField, value) != true)) {
                    this.EmailSalutationFRField = value;
                    this.RaisePropertyChanged("EmailSalutationFR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string EmailSalutationGE {
            get {
                return this.EmailSalutationGEField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationGEField, value) != true)) {
                    this.EmailSalutationGEField = value;
                    this.RaisePropertyChanged("EmailSalutationGE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string EmailSalutationJP {
            get {
                return this.EmailSalutationJPField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationJPField, value) != true)) {
                    this.EmailSalutationJPField = value;
                    this.RaisePropertyChanged("EmailSalutationJP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string EmailSalutation {
            get {
                return this.EmailSalutationField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationField, value) != true)) {
                    this.EmailSalutationField = value;
                    this.RaisePropertyChanged("EmailSalutation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string MobilePhone {
            get {
                return this.MobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.MobilePhoneField, value) != true)) {
                    this.MobilePhoneField = value;
                    this.RaisePropertyChanged("MobilePhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public bool HardwareTester {
            get {
                return this.HardwareTesterField;
            }
            set {
                if ((this.HardwareTesterField.Equals(value) != true)) {
                    this.HardwareTesterField = value;
                    this.RaisePropertyChanged("HardwareTester");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string MailingStreet {
            get {
                return this.MailingStreetField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingStreetField, value) != true)) {
                    this.MailingStreetField = value;
                    this.RaisePropertyChanged("MailingStreet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string MailingCity {
            get {
                return this.MailingCityField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingCityField, value) != true)) {
                    this.MailingCityField = value;
                    this.RaisePropertyChanged("MailingCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string MailingState {
            get {
                return this.MailingStateField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingStateField, value) != true)) {
                    this.MailingStateField = value;
                    this.RaisePropertyChanged("MailingState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string MailingPostalCode {
            get {
                return this.MailingPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingPostalCodeField, value) != true)) {
                    this.MailingPostalCodeField = value;
                    this.RaisePropertyChanged("MailingPostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string MailingCounty {
            get {
                return this.MailingCountyField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingCountyField, value) != true)) {
                    this.MailingCountyField = value;
                    this.RaisePropertyChanged("MailingCounty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string MailingCountry {
            get {
                return this.MailingCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingCountryField, value) != true)) {
                    this.MailingCountryField = value;
                    this.RaisePropertyChanged("MailingCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string ProductInterests {
            get {
                return this.ProductInterestsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductInterestsField, value) != true)) {
                    this.ProductInterestsField = value;
                    this.RaisePropertyChanged("ProductInterests");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public bool EmailOptOut {
            get {
                return this.EmailOptOutField;
            }
            set {
                if ((this.EmailOptOutField.Equals(value) != true)) {
                    this.EmailOptOutField = value;
                    this.RaisePropertyChanged("EmailOptOut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string OptInMaterial {
            get {
                return this.OptInMaterialField;
            }
            set {
                if ((object.ReferenceEquals(this.OptInMaterialField, value) != true)) {
                    this.OptInMaterialField = value;
                    this.RaisePropertyChanged("OptInMaterial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string OptInProducts {
            get {
                return this.OptInProductsField;
            }
            set {
                if ((object.ReferenceEquals(this.OptInProductsField, value) != true)) {
                    this.OptInProductsField = value;
                    this.RaisePropertyChanged("OptInProducts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string LeadSource {
            get {
                return this.LeadSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.LeadSourceField, value) != true)) {
                    this.LeadSourceField = value;
                    this.RaisePropertyChanged("LeadSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public bool ProfileEnabled {
            get {
                return this.ProfileEnabledField;
            }
            set {
                if ((this.ProfileEnabledField.Equals(value) != true)) {
                    this.ProfileEnabledField = value;
                    this.RaisePropertyChanged("ProfileEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string EvaluationMode {
            get {
                return this.EvaluationModeField;
            }
            set {
                if ((object.ReferenceEquals(this.EvaluationModeField, value) != true)) {
                    this.EvaluationModeField = value;
                    this.RaisePropertyChanged("EvaluationMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string EncryptedId {
            get {
                return this.EncryptedIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EncryptedIdField, value) != true)) {
                    this.EncryptedIdField = value;
                    this.RaisePropertyChanged("EncryptedId");
                }
            }
        }
    }
}
