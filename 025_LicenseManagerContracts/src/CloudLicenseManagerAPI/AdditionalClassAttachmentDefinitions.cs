using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_GetLIC_DesignCapabilities", Namespace="http://tempuri.org/")]
    public class Result_GetLIC_DesignCapabilities : PRT_Result {
        
        [OptionalField()]
        private System.DateTime ExecutionDateField;
        
        private _LIC_DesignCapabilityList RecordsField;
        
        [DataMember()]
        public System.DateTime ExecutionDate {
            get {
                return this.ExecutionDateField;
            }
            set {
                if ((this.ExecutionDateField.Equals(value) != true)) {
                    this.ExecutionDateField = value;
                    this.RaisePropertyChanged("ExecutionDate");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        public _LIC_DesignCapabilityList Records {
            get {
                return this.RecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordsField, value) != true)) {
                    this.RecordsField = value;
                    this.RaisePropertyChanged("Records");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_GetLIC_DistributorLicenseTransfers", Namespace="http://tempuri.org/")]
    public class Result_GetLIC_DistributorLicenseTransfers : PRT_Result {
        
        [OptionalField()]
        private System.DateTime ExecutionDateField;
        
        private _LIC_DistributorLicenseTransferList RecordsField;
        
        [DataMember()]
        public System.DateTime ExecutionDate {
            get {
                return this.ExecutionDateField;
            }
            set {
                if ((this.ExecutionDateField.Equals(value) != true)) {
                    this.ExecutionDateField = value;
                    this.RaisePropertyChanged("ExecutionDate");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        public _LIC_DistributorLicenseTransferList Records {
            get {
                return this.RecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordsField, value) != true)) {
                    this.RecordsField = value;
                    this.RaisePropertyChanged("Records");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_GetLIC_GroupLicenseAssignments", Namespace="http://tempuri.org/")]
    public class Result_GetLIC_GroupLicenseAssignments : PRT_Result {
        
        [OptionalField()]
        private System.DateTime ExecutionDateField;
        
        private _LIC_GroupLicenseAssignmentList RecordsField;
        
        [DataMember()]
        public System.DateTime ExecutionDate {
            get {
                return this.ExecutionDateField;
            }
            set {
                if ((this.ExecutionDateField.Equals(value) != true)) {
                    this.ExecutionDateField = value;
                    this.RaisePropertyChanged("ExecutionDate");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        public _LIC_GroupLicenseAssignmentList Records {
            get {
                return this.RecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordsField, value) != true)) {
                    this.RecordsField = value;
                    this.RaisePropertyChanged("Records");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_GetLIC_LicenseActivations", Namespace="http://tempuri.org/")]
    public class Result_GetLIC_LicenseActivations : PRT_Result {
        
        [OptionalField()]
        private System.DateTime ExecutionDateField;
        
        private _LIC_LicenseActivationList RecordsField;
        
        [DataMember()]
        public System.DateTime ExecutionDate {
            get {
                return this.ExecutionDateField;
            }
            set {
                if ((this.ExecutionDateField.Equals(value) != true)) {
                    this.ExecutionDateField = value;
                    this.RaisePropertyChanged("ExecutionDate");
                }
            }
        }
        
        [DataMember(IsRequired=true)]
        public _LIC_LicenseActivationList Records {
            get {
                return this.RecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordsField, value) != true)) {
                    this.RecordsField = value;
                    this.RaisePropertyChanged("Records");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="CreateExtensionLicenseProductResult", Namespace="http://tempuri.org/")]
    public class CreateExtensionLicenseProductResult : PRT_Result {
        
        [OptionalField()]
        private LIC_Product ProductField;
        
        [DataMember(EmitDefaultValue=false)]
        public LIC_Product Product {
            get {
                return this.ProductField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductField, value) != true)) {
                    this.ProductField = value;
                    this.RaisePropertyChanged("Product");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="LIC_AvailableLicenseDetails", Namespace="http://tempuri.org/")]
    public class LIC_AvailableLicenseDetails : PRT_Result {
        
        private _LIC_LicenseList LicensesField;
        
        private _LIC_GroupLicenseAssignmentList GroupLicenseAssignmentsField;
        
        private _TPRT_ContactGroupList GroupsField;
        
        [DataMember(IsRequired=true)]
        public _LIC_LicenseList Licenses {
            get {
                return this.LicensesField;
            }
            set {
                if ((object.ReferenceEquals(this.LicensesField, value) != true)) {
                    this.LicensesField = value;
                    this.RaisePropertyChanged("Licenses");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=1)]
        public _LIC_GroupLicenseAssignmentList GroupLicenseAssignments {
            get {
                return this.GroupLicenseAssignmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupLicenseAssignmentsField, value) != true)) {
                    this.GroupLicenseAssignmentsField = value;
                    this.RaisePropertyChanged("GroupLicenseAssignments");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=2)]
        public _TPRT_ContactGroupList Groups {
            get {
                return this.GroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupsField, value) != true)) {
                    this.GroupsField = value;
                    this.RaisePropertyChanged("Groups");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="LIC_ClassInfo", Namespace="http://tempuri.org/")]
    public class LIC_ClassInfo : PRT_Result {
        
        private _LIC_LicenseUsageList LicenseUsagesField;
        
        private _LIC_LicenseKindList LicenseKindsField;
        
        private _LIC_LicenseGeographicScopeList LicenseGeographicScopesField;
        
        private _LIC_PermissionSetList PermissionSetsField;
        
        private _LIC_PermissionSetFamilyList PermissionSetFamiliesField;
        
        private _LIC_LicenseActivationList LicenseActivationsField;
        
        private _LIC_LicenseDispatchCertificateList LicenseDispatchCertificatesField;
        
        private _LIC_LicenseLeaseCertificateList LicenseLeaseCertificatesField;
        
        private _LIC_LicenseRightsSnapshotList LicenseRightsSnapshotsField;
        
        private _LIC_LicenseList LicensesField;
        
        private _LIC_DistributorLicenseTransferList DistributorLicenseTransfersField;
        
        private _LIC_GroupLicenseAssignmentList GroupLicenseAssignmentsField;
        
        private _LIC_LicenseTimezoneRestrictionList LicenseTimezoneRestrictionsField;
        
        [DataMember(IsRequired=true)]
        public _LIC_LicenseUsageList LicenseUsages {
            get {
                return this.LicenseUsagesField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseUsagesField, value) != true)) {
                    this.LicenseUsagesField = value;
                    this.RaisePropertyChanged("LicenseUsages");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=1)]
        public _LIC_LicenseKindList LicenseKinds {
            get {
                return this.LicenseKindsField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseKindsField, value) != true)) {
                    this.LicenseKindsField = value;
                    this.RaisePropertyChanged("LicenseKinds");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=2)]
        public _LIC_LicenseGeographicScopeList LicenseGeographicScopes {
            get {
                return this.LicenseGeographicScopesField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseGeographicScopesField, value) != true)) {
                    this.LicenseGeographicScopesField = value;
                    this.RaisePropertyChanged("LicenseGeographicScopes");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=3)]
        public _LIC_PermissionSetList PermissionSets {
            get {
                return this.PermissionSetsField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetsField, value) != true)) {
                    this.PermissionSetsField = value;
                    this.RaisePropertyChanged("PermissionSets");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=4)]
        public _LIC_PermissionSetFamilyList PermissionSetFamilies {
            get {
                return this.PermissionSetFamiliesField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetFamiliesField, value) != true)) {
                    this.PermissionSetFamiliesField = value;
                    this.RaisePropertyChanged("PermissionSetFamilies");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=5)]
        public _LIC_LicenseActivationList LicenseActivations {
            get {
                return this.LicenseActivationsField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseActivationsField, value) != true)) {
                    this.LicenseActivationsField = value;
                    this.RaisePropertyChanged("LicenseActivations");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=6)]
        public _LIC_LicenseDispatchCertificateList LicenseDispatchCertificates {
            get {
                return this.LicenseDispatchCertificatesField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseDispatchCertificatesField, value) != true)) {
                    this.LicenseDispatchCertificatesField = value;
                    this.RaisePropertyChanged("LicenseDispatchCertificates");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=7)]
        public _LIC_LicenseLeaseCertificateList LicenseLeaseCertificates {
            get {
                return this.LicenseLeaseCertificatesField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseLeaseCertificatesField, value) != true)) {
                    this.LicenseLeaseCertificatesField = value;
                    this.RaisePropertyChanged("LicenseLeaseCertificates");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=8)]
        public _LIC_LicenseRightsSnapshotList LicenseRightsSnapshots {
            get {
                return this.LicenseRightsSnapshotsField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseRightsSnapshotsField, value) != true)) {
                    this.LicenseRightsSnapshotsField = value;
                    this.RaisePropertyChanged("LicenseRightsSnapshots");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=9)]
        public _LIC_LicenseList Licenses {
            get {
                return this.LicensesField;
            }
            set {
                if ((object.ReferenceEquals(this.LicensesField, value) != true)) {
                    this.LicensesField = value;
                    this.RaisePropertyChanged("Licenses");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=10)]
        public _LIC_DistributorLicenseTransferList DistributorLicenseTransfers {
            get {
                return this.DistributorLicenseTransfersField;
            }
            set {
                if ((object.ReferenceEquals(this.DistributorLicenseTransfersField, value) != true)) {
                    this.DistributorLicenseTransfersField = value;
                    this.RaisePropertyChanged("DistributorLicenseTransfers");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=11)]
        public _LIC_GroupLicenseAssignmentList GroupLicenseAssignments {
            get {
                return this.GroupLicenseAssignmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupLicenseAssignmentsField, value) != true)) {
                    this.GroupLicenseAssignmentsField = value;
                    this.RaisePropertyChanged("GroupLicenseAssignments");
                }
            }
        }
        
        [DataMember(IsRequired=true, Order=12)]
        public _LIC_LicenseTimezoneRestrictionList LicenseTimezoneRestrictions {
            get {
                return this.LicenseTimezoneRestrictionsField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseTimezoneRestrictionsField, value) != true)) {
                    this.LicenseTimezoneRestrictionsField = value;
                    this.RaisePropertyChanged("LicenseTimezoneRestrictions");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="LIC_LeasedLicenses", Namespace="http://tempuri.org/")]
    public class LIC_LeasedLicenses : PRT_Result {
        
        private _LIC_LeasedLicenseList LeasedLicensesField;
        
        [DataMember(IsRequired=true)]
        public _LIC_LeasedLicenseList LeasedLicenses {
            get {
                return this.LeasedLicensesField;
            }
            set {
                if ((object.ReferenceEquals(this.LeasedLicensesField, value) != true)) {
                    this.LeasedLicensesField = value;
                    this.RaisePropertyChanged("LeasedLicenses");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="LIC_LicenseDetails", Namespace="http://tempuri.org/")]
    public class LIC_LicenseDetails : PRT_Result {
        
        private _LIC_LicenseList LicensesField;
        
        [DataMember(IsRequired=true)]
        public _LIC_LicenseList Licenses {
            get {
                return this.LicensesField;
            }
            set {
                if ((object.ReferenceEquals(this.LicensesField, value) != true)) {
                    this.LicensesField = value;
                    this.RaisePropertyChanged("Licenses");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="LIC_LicenseLeaseCertificateDetails", Namespace="http://tempuri.org/")]
    public class LIC_LicenseLeaseCertificateDetails : PRT_Result {
        
        private _LIC_LicenseLeaseCertificateList LeaseCertificatesField;
        
        [DataMember(IsRequired=true)]
        public _LIC_LicenseLeaseCertificateList LeaseCertificates {
            get {
                return this.LeaseCertificatesField;
            }
            set {
                if ((object.ReferenceEquals(this.LeaseCertificatesField, value) != true)) {
                    this.LeaseCertificatesField = value;
                    this.RaisePropertyChanged("LeaseCertificates");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="LIC_LicenseLinkedToBoard", Namespace="http://tempuri.org/")]
    public class LIC_LicenseLinkedToBoard : PRT_Result {
        
        [OptionalField()]
        private LIC_License LicenseField;
        
        [OptionalField()]
        private string BoardUniqueIDField;
        
        [DataMember(EmitDefaultValue=false)]
        public LIC_License License {
            get {
                return this.LicenseField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseField, value) != true)) {
                    this.LicenseField = value;
                    this.RaisePropertyChanged("License");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string BoardUniqueID {
            get {
                return this.BoardUniqueIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BoardUniqueIDField, value) != true)) {
                    this.BoardUniqueIDField = value;
                    this.RaisePropertyChanged("BoardUniqueID");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="PRT_ResetPasswordResult", Namespace="http://tempuri.org/")]
    public class PRT_ResetPasswordResult : PRT_Result {
        
        [OptionalField()]
        private string EmailAddressField;
        
        [DataMember(EmitDefaultValue=false)]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailAddressField, value) != true)) {
                    this.EmailAddressField = value;
                    this.RaisePropertyChanged("EmailAddress");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_AccountDetails", Namespace="http://tempuri.org/")]
    public class Result_AccountDetails : PRT_Result {
        
        private _TPRT_AccountList AccountsField;
        
        [DataMember(IsRequired=true)]
        public _TPRT_AccountList Accounts {
            get {
                return this.AccountsField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountsField, value) != true)) {
                    this.AccountsField = value;
                    this.RaisePropertyChanged("Accounts");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_AddUpdate", Namespace="http://tempuri.org/")]
    public class Result_AddUpdate : PRT_Result {
        
        [OptionalField()]
        private string GUIDField;
        
        [DataMember(EmitDefaultValue=false)]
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
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_AddUpdateList", Namespace="http://tempuri.org/")]
    public class Result_AddUpdateList : PRT_Result {
        
        private _Result_AddUpdateList RecordsField;
        
        [DataMember(IsRequired=true)]
        public _Result_AddUpdateList Records {
            get {
                return this.RecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordsField, value) != true)) {
                    this.RecordsField = value;
                    this.RaisePropertyChanged("Records");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_ContactDetails", Namespace="http://tempuri.org/")]
    public class Result_ContactDetails : PRT_Result {
        
        private _TPRT_ContactList ContactsField;
        
        [DataMember(IsRequired=true)]
        public _TPRT_ContactList Contacts {
            get {
                return this.ContactsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactsField, value) != true)) {
                    this.ContactsField = value;
                    this.RaisePropertyChanged("Contacts");
                }
            }
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_DeleteRecord", Namespace="http://tempuri.org/")]
    public class Result_DeleteRecord : PRT_Result {
        
        [OptionalField()]
        private string GUIDField;
        
        [DataMember(EmitDefaultValue=false)]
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
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="Result_DeleteRecords", Namespace="http://tempuri.org/")]
    public class Result_DeleteRecords : PRT_Result {
        
        private _Result_DeleteRecordList RecordsField;
        
        [DataMember(IsRequired=true)]
        public _Result_DeleteRecordList Records {
            get {
                return this.RecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordsField, value) != true)) {
                    this.RecordsField = value;
                    this.RaisePropertyChanged("Records");
                }
            }
        }
    }
}
