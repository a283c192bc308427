using System.Runtime.Serialization;
using System;

namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    #region LIC_LicenseRightsSnapshot
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LIC_LicenseRightsSnapshot", Namespace = "http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseRightsSnapshot : PRT_DBObject
    {
        [System.Runtime.Serialization.OptionalField()]
        private string RightsSnapshotIdField;
        [System.Runtime.Serialization.OptionalField()]
        private string ActivationCodeField;
        [System.Runtime.Serialization.OptionalField()]
        private string ContactFirstNameField;
        [System.Runtime.Serialization.OptionalField()]
        private string ContactLastNameField;
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseTypeNameField;
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseUsageNameField;
        [System.Runtime.Serialization.OptionalField()]
        private string PermissionSetNameField;
        [System.Runtime.Serialization.OptionalField()]
        private string OwnerAccountGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string ContactGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseKindGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseUsageGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string PermissionSetGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private int UserCountField;
        [System.Runtime.Serialization.OptionalField()]
        private int DurationDaysField;
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime StartDateField;
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime EndDateField;
        [System.Runtime.Serialization.OptionalField()]
        private bool LicenseEnabledField;
            [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string RightsSnapshotId
        {
            get
            {
                return this.RightsSnapshotIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RightsSnapshotIdField, value) != true))
                {
                    this.RightsSnapshotIdField = value;
                    this.RaisePropertyChanged("RightsSnapshotId");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string ActivationCode
        {
            get
            {
                return this.ActivationCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ActivationCodeField, value) != true))
                {
                    this.ActivationCodeField = value;
                    this.RaisePropertyChanged("ActivationCode");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string ContactFirstName
        {
            get
            {
                return this.ContactFirstNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ContactFirstNameField, value) != true))
                {
                    this.ContactFirstNameField = value;
                    this.RaisePropertyChanged("ContactFirstName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string ContactLastName
        {
            get
            {
                return this.ContactLastNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ContactLastNameField, value) != true))
                {
                    this.ContactLastNameField = value;
                    this.RaisePropertyChanged("ContactLastName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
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
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 5)]
        public string LicenseTypeName
        {
            get
            {
                return this.LicenseTypeNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicenseTypeNameField, value) != true))
                {
                    this.LicenseTypeNameField = value;
                    this.RaisePropertyChanged("LicenseTypeName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 6)]
        public string LicenseUsageName
        {
            get
            {
                return this.LicenseUsageNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicenseUsageNameField, value) != true))
                {
                    this.LicenseUsageNameField = value;
                    this.RaisePropertyChanged("LicenseUsageName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 7)]
        public string PermissionSetName
        {
            get
            {
                return this.PermissionSetNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PermissionSetNameField, value) != true))
                {
                    this.PermissionSetNameField = value;
                    this.RaisePropertyChanged("PermissionSetName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 8)]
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
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 9)]
        public string ContactGUID
        {
            get
            {
                return this.ContactGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ContactGUIDField, value) != true))
                {
                    this.ContactGUIDField = value;
                    this.RaisePropertyChanged("ContactGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 10)]
        public string LicenseKindGUID
        {
            get
            {
                return this.LicenseKindGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicenseKindGUIDField, value) != true))
                {
                    this.LicenseKindGUIDField = value;
                    this.RaisePropertyChanged("LicenseKindGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 11)]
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
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 12)]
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
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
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
        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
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
        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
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
        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public bool LicenseEnabled
        {
            get
            {
                return this.LicenseEnabledField;
            }
            set
            {
                if ((this.LicenseEnabledField.Equals(value) != true))
                {
                    this.LicenseEnabledField = value;
                    this.RaisePropertyChanged("LicenseEnabled");
                }
            }
        }
    }
    #endregion
}
