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
    [DataContract(Name="PRT_Result", Namespace="http://tempuri.org/")]
    [KnownType(typeof(Result_GetLIC_ProductLines))]
    [KnownType(typeof(Result_GetLIC_Products))]
    [KnownType(typeof(Result_GetLIC_ProductTypes))]
    [KnownType(typeof(Result_GetLIC_ProductMaps))]
    [KnownType(typeof(Result_GetLIC_Subscriptions))]
    [KnownType(typeof(Result_GetLIC_DesignCapabilities))]
    [KnownType(typeof(Result_GetLIC_GroupLicenseAssignments))]
    [KnownType(typeof(Result_GetLIC_LicenseActivations))]
    [KnownType(typeof(Result_GetLIC_LicenseDispatchCertificates))]
    [KnownType(typeof(Result_GetLIC_LicenseKinds))]
    [KnownType(typeof(Result_GetLIC_LicenseLeaseCertificates))]
    [KnownType(typeof(Result_GetLIC_LicenseRightsSnapshots))]
    [KnownType(typeof(Result_GetLIC_Licenses))]
    [KnownType(typeof(Result_GetLIC_LicenseTimezoneRestrictions))]
    [KnownType(typeof(Result_DeleteRecords))]
    [KnownType(typeof(Result_GetLIC_LicenseUsages))]
    [KnownType(typeof(Result_GetLIC_PermissionSetFamilies))]
    [KnownType(typeof(Result_GetLIC_PermissionSetItems))]
    [KnownType(typeof(Result_GetLIC_PermissionSetMaps))]
    [KnownType(typeof(Result_DeleteRecord))]
    [KnownType(typeof(Result_GetPRT_Attachments))]
    [KnownType(typeof(CreateExtensionLicenseProductResult))]
    [KnownType(typeof(Result_GetLIC_PermissionSets))]
    [KnownType(typeof(Result_GetLIC_DistributorLicenseTransfers))]
    [KnownType(typeof(Result_Login))]
    [KnownType(typeof(LIC_AvailableLicenseDetails))]
    [KnownType(typeof(LIC_ClassInfo))]
    [KnownType(typeof(LIC_LeasedLicense))]
    [KnownType(typeof(LIC_LeasedLicense_OnDemand))]
    [KnownType(typeof(LIC_LeasedLicenses))]
    [KnownType(typeof(LIC_LicenseDetails))]
    [KnownType(typeof(LIC_LicenseLeaseCertificateDetails))]
    [KnownType(typeof(LIC_LicenseLinkedToBoard))]
    [KnownType(typeof(PRT_ResetPasswordResult))]
    [KnownType(typeof(Result_AccountDetails))]
    [KnownType(typeof(Result_AddUpdate))]
    [KnownType(typeof(Result_AddUpdateList))]
    [KnownType(typeof(Result_ContactDetails))]
    [KnownType(typeof(Result_GetLIC_LicenseGeographicScopes))]
    [KnownType(typeof(Result_GetPRT_Contacts))]
    public class PRT_Result : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private string MessageField;
        
        [OptionalField()]
        private bool SuccessField;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [DataMember()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                if ((this.SuccessField.Equals(value) != true)) {
                    this.SuccessField = value;
                    this.RaisePropertyChanged("Success");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
