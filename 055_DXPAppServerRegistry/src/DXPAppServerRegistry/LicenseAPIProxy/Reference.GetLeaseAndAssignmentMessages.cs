#pragma warning disable 1591

namespace DXPAppServerRegistry.LicenseAPIProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountDetails", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAccountDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        public GetAccountDetailsRequest() {
        }
        
        public GetAccountDetailsRequest(string APIVersion, string ClientAddress, string Handle, string Filter) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Filter = Filter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAccountDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AccountDetails AccountDetails;
        
        public GetAccountDetailsResponse() {
        }
        
        public GetAccountDetailsResponse(string Message, Result_AccountDetails AccountDetails) {
            this.Message = Message;
            this.AccountDetails = AccountDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_ActiveLeasesForLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_ActiveLeasesForLicenseRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LicenseGUIDIn;
        
        public GetLIC_ActiveLeasesForLicenseRequest() {
        }
        
        public GetLIC_ActiveLeasesForLicenseRequest(string APIVersion, string ClientAddress, string Handle, string LicenseGUIDIn) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LicenseGUIDIn = LicenseGUIDIn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_ActiveLeasesForLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_ActiveLeasesForLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_LicenseLeaseCertificateDetails LeaseCertificates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LicenseGUIDOut;
        
        public GetLIC_ActiveLeasesForLicenseResponse() {
        }
        
        public GetLIC_ActiveLeasesForLicenseResponse(string Message, LIC_LicenseLeaseCertificateDetails LeaseCertificates, string LicenseGUIDOut) {
            this.Message = Message;
            this.LeaseCertificates = LeaseCertificates;
            this.LicenseGUIDOut = LicenseGUIDOut;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_ActiveLeasesForLicenseAssignment", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_ActiveLeasesForLicenseAssignmentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LicenseAssignmentGUIDIn;
        
        public GetLIC_ActiveLeasesForLicenseAssignmentRequest() {
        }
        
        public GetLIC_ActiveLeasesForLicenseAssignmentRequest(string APIVersion, string ClientAddress, string Handle, string LicenseAssignmentGUIDIn) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LicenseAssignmentGUIDIn = LicenseAssignmentGUIDIn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_ActiveLeasesForLicenseAssignmentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_ActiveLeasesForLicenseAssignmentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_LicenseLeaseCertificateDetails LeaseCertificates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LicenseAssignmentGUIDOut;
        
        public GetLIC_ActiveLeasesForLicenseAssignmentResponse() {
        }
        
        public GetLIC_ActiveLeasesForLicenseAssignmentResponse(string Message, LIC_LicenseLeaseCertificateDetails LeaseCertificates, string LicenseAssignmentGUIDOut) {
            this.Message = Message;
            this.LeaseCertificates = LeaseCertificates;
            this.LicenseAssignmentGUIDOut = LicenseAssignmentGUIDOut;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_AvailableLicenses_ForContact", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_AvailableLicenses_ForContactRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ProductLineGUID;
        
        public GetLIC_AvailableLicenses_ForContactRequest() {
        }
        
        public GetLIC_AvailableLicenses_ForContactRequest(string APIVersion, string ClientAddress, string Handle, string ProductLineGUID) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.ProductLineGUID = ProductLineGUID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_AvailablePrivateServerLicenses_ForContact", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_AvailablePrivateServerLicenses_ForContactRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ContactGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProductLineGUID;
        
        public GetLIC_AvailablePrivateServerLicenses_ForContactRequest() {
        }
        
        public GetLIC_AvailablePrivateServerLicenses_ForContactRequest(string APIVersion, string ClientAddress, string Handle, string ContactGUID, string ProductLineGUID) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.ContactGUID = ContactGUID;
            this.ProductLineGUID = ProductLineGUID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_AvailableStandaloneLicenses_ForContact", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_AvailableStandaloneLicenses_ForContactRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProductLineGUID;
        
        public GetLIC_AvailableStandaloneLicenses_ForContactRequest() {
        }
        
        public GetLIC_AvailableStandaloneLicenses_ForContactRequest(string APIVersion, string ClientAddress, string Handle, string Version, string ProductLineGUID) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Version = Version;
            this.ProductLineGUID = ProductLineGUID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_AvailableStandaloneLicenses_ForContactResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_AvailableStandaloneLicenses_ForContactResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_LicenseDetails LicenseDetails;
        
        public GetLIC_AvailableStandaloneLicenses_ForContactResponse() {
        }
        
        public GetLIC_AvailableStandaloneLicenses_ForContactResponse(string Message, LIC_LicenseDetails LicenseDetails) {
            this.Message = Message;
            this.LicenseDetails = LicenseDetails;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_ClassInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_ClassInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ObjectsTypesFilter;
        
        public GetLIC_ClassInfoRequest() {
        }
        
        public GetLIC_ClassInfoRequest(string APIVersion, string ClientAddress, string Handle, string ObjectsTypesFilter) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.ObjectsTypesFilter = ObjectsTypesFilter;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_DesignCapabilities", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_DesignCapabilitiesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime LastExecuted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Filter;
        
        public GetLIC_DesignCapabilitiesRequest() {
        }
        
        public GetLIC_DesignCapabilitiesRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_DistributorLicenseTransfers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_DistributorLicenseTransfersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime LastExecuted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Filter;
        
        public GetLIC_DistributorLicenseTransfersRequest() {
        }
        
        public GetLIC_DistributorLicenseTransfersRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_DistributorLicenseTransfersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_DistributorLicenseTransfersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_GetLIC_DistributorLicenseTransfers WebResult;
        
        public GetLIC_DistributorLicenseTransfersResponse() {
        }
        
        public GetLIC_DistributorLicenseTransfersResponse(string Message, Result_GetLIC_DistributorLicenseTransfers WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_GroupLicenseAssignments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_GroupLicenseAssignmentsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime LastExecuted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Filter;
        
        public GetLIC_GroupLicenseAssignmentsRequest() {
        }
        
        public GetLIC_GroupLicenseAssignmentsRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLIC_LicenseActivations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLIC_LicenseActivationsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime LastExecuted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Filter;
        
        public GetLIC_LicenseActivationsRequest() {
        }
        
        public GetLIC_LicenseActivationsRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }
}
#pragma warning restore 1591
