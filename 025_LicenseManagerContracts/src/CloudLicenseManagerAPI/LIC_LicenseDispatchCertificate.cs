using System.Runtime.Serialization;
using System;

namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    #region LIC_LicenseDispatchCertificate
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LIC_LicenseDispatchCertificate", Namespace = "http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseDispatchCertificate : PRT_DBObject
    {
        [System.Runtime.Serialization.OptionalField()]
        private string CertificateIdField;
        [System.Runtime.Serialization.OptionalField()]
        private string DispatchContactField;
        [System.Runtime.Serialization.OptionalField()]
        private string DispatchEmailField;
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DispatchTimeField;
        [System.Runtime.Serialization.OptionalField()]
        private int DurationDaysField;
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime EndDateField;
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseTypeGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseUsageGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string OwnerAccountGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string PermissionSetGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string SerialNumberField;
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime StartDateField;
        [System.Runtime.Serialization.OptionalField()]
        private int UserCountField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CertificateId
        {
            get
            {
                return this.CertificateIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CertificateIdField, value) != true))
                {
                    this.CertificateIdField = value;
                    this.RaisePropertyChanged("CertificateId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string DispatchContact
        {
            get
            {
                return this.DispatchContactField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DispatchContactField, value) != true))
                {
                    this.DispatchContactField = value;
                    this.RaisePropertyChanged("DispatchContact");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string DispatchEmail
        {
            get
            {
                return this.DispatchEmailField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DispatchEmailField, value) != true))
                {
                    this.DispatchEmailField = value;
                    this.RaisePropertyChanged("DispatchEmail");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DispatchTime
        {
            get
            {
                return this.DispatchTimeField;
            }
            set
            {
                if ((this.DispatchTimeField.Equals(value) != true))
                {
                    this.DispatchTimeField = value;
                    this.RaisePropertyChanged("DispatchTime");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DurationDays
        {
            get
            {
                return this.DurationDaysField;
            }
            set
            {
                if ((this.DurationDaysField.Equals(value) != true))
                {
                    this.DurationDaysField = value;
                    this.RaisePropertyChanged("DurationDays");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate
        {
            get
            {
                return this.EndDateField;
            }
            set
            {
                if ((this.EndDateField.Equals(value) != true))
                {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string LicenseTypeGUID
        {
            get
            {
                return this.LicenseTypeGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicenseTypeGUIDField, value) != true))
                {
                    this.LicenseTypeGUIDField = value;
                    this.RaisePropertyChanged("LicenseTypeGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string LicenseUsageGUID
        {
            get
            {
                return this.LicenseUsageGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicenseUsageGUIDField, value) != true))
                {
                    this.LicenseUsageGUIDField = value;
                    this.RaisePropertyChanged("LicenseUsageGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 8)]
        public string LicenseGUID
        {
            get
            {
                return this.LicenseGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicenseGUIDField, value) != true))
                {
                    this.LicenseGUIDField = value;
                    this.RaisePropertyChanged("LicenseGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 9)]
        public string OwnerAccountGUID
        {
            get
            {
                return this.OwnerAccountGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OwnerAccountGUIDField, value) != true))
                {
                    this.OwnerAccountGUIDField = value;
                    this.RaisePropertyChanged("OwnerAccountGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 10)]
        public string PermissionSetGUID
        {
            get
            {
                return this.PermissionSetGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PermissionSetGUIDField, value) != true))
                {
                    this.PermissionSetGUIDField = value;
                    this.RaisePropertyChanged("PermissionSetGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 11)]
        public string SerialNumber
        {
            get
            {
                return this.SerialNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true))
                {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public System.DateTime StartDate
        {
            get
            {
                return this.StartDateField;
            }
            set
            {
                if ((this.StartDateField.Equals(value) != true))
                {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public int UserCount
        {
            get
            {
                return this.UserCountField;
            }
            set
            {
                if ((this.UserCountField.Equals(value) != true))
                {
                    this.UserCountField = value;
                    this.RaisePropertyChanged("UserCount");
                }
            }
        }
    }
    #endregion
}
