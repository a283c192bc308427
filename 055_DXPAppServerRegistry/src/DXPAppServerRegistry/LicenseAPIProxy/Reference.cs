namespace DXPAppServerRegistry.LicenseAPIProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateStandaloneLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ActivateStandaloneLicenseRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LicenseGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ActivatingSoftware;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string NodeDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string ProductLineGUID;
        
        public ActivateStandaloneLicenseRequest() {
        }
        
        public ActivateStandaloneLicenseRequest(string APIVersion, string ClientAddress, string Handle, string LicenseGUID, string Version, string ActivatingSoftware, string NodeDetails, string ProductLineGUID) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LicenseGUID = LicenseGUID;
            this.Version = Version;
            this.ActivatingSoftware = ActivatingSoftware;
            this.NodeDetails = NodeDetails;
            this.ProductLineGUID = ProductLineGUID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_DesignCapabilities", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_DesignCapabilitiesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_DesignCapabilityList Records;
        
        public AddLIC_DesignCapabilitiesRequest() {
        }
        
        public AddLIC_DesignCapabilitiesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_DesignCapabilityList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_DistributorLicenseTransfers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_DistributorLicenseTransfersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_DistributorLicenseTransferList Records;
        
        public AddLIC_DistributorLicenseTransfersRequest() {
        }
        
        public AddLIC_DistributorLicenseTransfersRequest(string APIVersion, string ClientAddress, string Handle, _LIC_DistributorLicenseTransferList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_DistributorLicenseTransfersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_DistributorLicenseTransfersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_DistributorLicenseTransfersResponse() {
        }
        
        public AddLIC_DistributorLicenseTransfersResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_GroupLicenseAssignments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_GroupLicenseAssignmentsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_GroupLicenseAssignmentList Records;
        
        public AddLIC_GroupLicenseAssignmentsRequest() {
        }
        
        public AddLIC_GroupLicenseAssignmentsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_GroupLicenseAssignmentList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_LicenseActivations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_LicenseActivationsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseActivationList Records;
        
        public AddLIC_LicenseActivationsRequest() {
        }
        
        public AddLIC_LicenseActivationsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseActivationList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_LicenseDispatchCertificates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_LicenseDispatchCertificatesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseDispatchCertificateList Records;
        
        public AddLIC_LicenseDispatchCertificatesRequest() {
        }
        
        public AddLIC_LicenseDispatchCertificatesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseDispatchCertificateList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_LicenseGeographicScopes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_LicenseGeographicScopesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseGeographicScopeList Records;
        
        public AddLIC_LicenseGeographicScopesRequest() {
        }
        
        public AddLIC_LicenseGeographicScopesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseGeographicScopeList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_LicenseKinds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_LicenseKindsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseKindList Records;
        
        public AddLIC_LicenseKindsRequest() {
        }
        
        public AddLIC_LicenseKindsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseKindList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_LicenseLeaseCertificates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_LicenseLeaseCertificatesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseLeaseCertificateList Records;
        
        public AddLIC_LicenseLeaseCertificatesRequest() {
        }
        
        public AddLIC_LicenseLeaseCertificatesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseLeaseCertificateList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_LicenseLeaseCertificatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_LicenseLeaseCertificatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicenseLeaseCertificatesResponse() {
        }
        
        public AddLIC_LicenseLeaseCertificatesResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_LicenseRightsSnapshots", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_LicenseRightsSnapshotsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseRightsSnapshotList Records;
        
        public AddLIC_LicenseRightsSnapshotsRequest() {
        }
        
        public AddLIC_LicenseRightsSnapshotsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseRightsSnapshotList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_Licenses", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_LicensesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseList Records;
        
        public AddLIC_LicensesRequest() {
        }
        
        public AddLIC_LicensesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_LicenseTimezoneRestrictions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLIC_LicenseTimezoneRestrictionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseTimezoneRestrictionList Records;
        
        public AddLIC_LicenseTimezoneRestrictionsRequest() {
        }
        
        public AddLIC_LicenseTimezoneRestrictionsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseTimezoneRestrictionList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
}
