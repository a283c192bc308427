using System.Runtime.Serialization;
using System;

namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    #region LIC_LicenseLeaseCertificate
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LIC_LicenseLeaseCertificate", Namespace = "http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseLeaseCertificate : PRT_DBObject
    {
        [System.Runtime.Serialization.OptionalField()]
        private string LeaseCertificateIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string ParentLicenseGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string LicensePermissionSetGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string ContactGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string GroupLicenseAssignmentGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string MACAddressField;
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime StartTimeField;
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime ExpiryTimeField;
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime ReturnedTimeField;
        [System.Runtime.Serialization.OptionalField()]
        private bool BorrowedField;
        [System.Runtime.Serialization.OptionalField()]
        private string ADVersionField;
        [System.Runtime.Serialization.OptionalField()]
        private string ActivatingSoftwareField;
        [System.Runtime.Serialization.OptionalField()]
        private bool ForceReleasedField;
        [System.Runtime.Serialization.OptionalField()]
        private string ForceReleasedByGUIDField;
        [System.Runtime.Serialization.OptionalField()]
        private string ForceReleasedCommentField;
        [System.Runtime.Serialization.OptionalField()]
        private string TimezoneUTCOffsetField;
        [System.Runtime.Serialization.OptionalField()]
        private string CommentField;
        [System.Runtime.Serialization.OptionalField()]
        private string SessionGUIDField;
            [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string LeaseCertificateID
        {
            get
            {
                return this.LeaseCertificateIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LeaseCertificateIDField, value) != true))
                {
                    this.LeaseCertificateIDField = value;
                    this.RaisePropertyChanged("LeaseCertificateID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string ParentLicenseGUID
        {
            get
            {
                return this.ParentLicenseGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ParentLicenseGUIDField, value) != true))
                {
                    this.ParentLicenseGUIDField = value;
                    this.RaisePropertyChanged("ParentLicenseGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string LicensePermissionSetGUID
        {
            get
            {
                return this.LicensePermissionSetGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicensePermissionSetGUIDField, value) != true))
                {
                    this.LicensePermissionSetGUIDField = value;
                    this.RaisePropertyChanged("LicensePermissionSetGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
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
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string GroupLicenseAssignmentGUID
        {
            get
            {
                return this.GroupLicenseAssignmentGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GroupLicenseAssignmentGUIDField, value) != true))
                {
                    this.GroupLicenseAssignmentGUIDField = value;
                    this.RaisePropertyChanged("GroupLicenseAssignmentGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 5)]
        public string MACAddress
        {
            get
            {
                return this.MACAddressField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MACAddressField, value) != true))
                {
                    this.MACAddressField = value;
                    this.RaisePropertyChanged("MACAddress");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public System.DateTime StartTime
        {
            get
            {
                return this.StartTimeField;
            }
            set
            {
                if ((this.StartTimeField.Equals(value) != true))
                {
                    this.StartTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public System.DateTime ExpiryTime
        {
            get
            {
                return this.ExpiryTimeField;
            }
            set
            {
                if ((this.ExpiryTimeField.Equals(value) != true))
                {
                    this.ExpiryTimeField = value;
                    this.RaisePropertyChanged("ExpiryTime");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public System.DateTime ReturnedTime
        {
            get
            {
                return this.ReturnedTimeField;
            }
            set
            {
                if ((this.ReturnedTimeField.Equals(value) != true))
                {
                    this.ReturnedTimeField = value;
                    this.RaisePropertyChanged("ReturnedTime");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public bool Borrowed
        {
            get
            {
                return this.BorrowedField;
            }
            set
            {
                if ((this.BorrowedField.Equals(value) != true))
                {
                    this.BorrowedField = value;
                    this.RaisePropertyChanged("Borrowed");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 10)]
        public string ADVersion
        {
            get
            {
                return this.ADVersionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ADVersionField, value) != true))
                {
                    this.ADVersionField = value;
                    this.RaisePropertyChanged("ADVersion");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 11)]
        public string ActivatingSoftware
        {
            get
            {
                return this.ActivatingSoftwareField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ActivatingSoftwareField, value) != true))
                {
                    this.ActivatingSoftwareField = value;
                    this.RaisePropertyChanged("ActivatingSoftware");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public bool ForceReleased
        {
            get
            {
                return this.ForceReleasedField;
            }
            set
            {
                if ((this.ForceReleasedField.Equals(value) != true))
                {
                    this.ForceReleasedField = value;
                    this.RaisePropertyChanged("ForceReleased");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 13)]
        public string ForceReleasedByGUID
        {
            get
            {
                return this.ForceReleasedByGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ForceReleasedByGUIDField, value) != true))
                {
                    this.ForceReleasedByGUIDField = value;
                    this.RaisePropertyChanged("ForceReleasedByGUID");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 14)]
        public string ForceReleasedComment
        {
            get
            {
                return this.ForceReleasedCommentField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ForceReleasedCommentField, value) != true))
                {
                    this.ForceReleasedCommentField = value;
                    this.RaisePropertyChanged("ForceReleasedComment");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 15)]
        public string TimezoneUTCOffset
        {
            get
            {
                return this.TimezoneUTCOffsetField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TimezoneUTCOffsetField, value) != true))
                {
                    this.TimezoneUTCOffsetField = value;
                    this.RaisePropertyChanged("TimezoneUTCOffset");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 16)]
        public string Comment
        {
            get
            {
                return this.CommentField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CommentField, value) != true))
                {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 17)]
        public string SessionGUID
        {
            get
            {
                return this.SessionGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SessionGUIDField, value) != true))
                {
                    this.SessionGUIDField = value;
                    this.RaisePropertyChanged("SessionGUID");
                }
            }
        }
    }
    #endregion
}
