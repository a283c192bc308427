namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLicense_NotificationContactResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLicense_NotificationContactResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdate UpdateResult;
        
        public UpdateLicense_NotificationContactResponse() {
        }
        
        public UpdateLicense_NotificationContactResponse(string Message, Result_AddUpdate UpdateResult) {
            this.Message = Message;
            this.UpdateResult = UpdateResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_DesignCapabilities", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_DesignCapabilitiesRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_DesignCapabilityList Records;
        
        public UpdateLIC_DesignCapabilitiesRequest() {
        }
        
        public UpdateLIC_DesignCapabilitiesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_DesignCapabilityList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_DesignCapabilitiesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_DesignCapabilitiesResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_DesignCapabilitiesResponse() {
        }
        
        public UpdateLIC_DesignCapabilitiesResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_DistributorLicenseTransfers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_DistributorLicenseTransfersRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_DistributorLicenseTransferList Records;
        
        public UpdateLIC_DistributorLicenseTransfersRequest() {
        }
        
        public UpdateLIC_DistributorLicenseTransfersRequest(string APIVersion, string ClientAddress, string Handle, _LIC_DistributorLicenseTransferList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_DistributorLicenseTransfersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_DistributorLicenseTransfersResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_DistributorLicenseTransfersResponse() {
        }
        
        public UpdateLIC_DistributorLicenseTransfersResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_GroupLicenseAssignments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_GroupLicenseAssignmentsRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_GroupLicenseAssignmentList Records;
        
        public UpdateLIC_GroupLicenseAssignmentsRequest() {
        }
        
        public UpdateLIC_GroupLicenseAssignmentsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_GroupLicenseAssignmentList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_GroupLicenseAssignmentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_GroupLicenseAssignmentsResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_GroupLicenseAssignmentsResponse() {
        }
        
        public UpdateLIC_GroupLicenseAssignmentsResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseActivations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseActivationsRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseActivationList Records;
        
        public UpdateLIC_LicenseActivationsRequest() {
        }
        
        public UpdateLIC_LicenseActivationsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseActivationList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseActivationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseActivationsResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicenseActivationsResponse() {
        }
        
        public UpdateLIC_LicenseActivationsResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseDispatchCertificates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseDispatchCertificatesRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseDispatchCertificateList Records;
        
        public UpdateLIC_LicenseDispatchCertificatesRequest() {
        }
        
        public UpdateLIC_LicenseDispatchCertificatesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseDispatchCertificateList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseDispatchCertificatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseDispatchCertificatesResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicenseDispatchCertificatesResponse() {
        }
        
        public UpdateLIC_LicenseDispatchCertificatesResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseGeographicScopes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseGeographicScopesRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseGeographicScopeList Records;
        
        public UpdateLIC_LicenseGeographicScopesRequest() {
        }
        
        public UpdateLIC_LicenseGeographicScopesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseGeographicScopeList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseGeographicScopesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseGeographicScopesResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicenseGeographicScopesResponse() {
        }
        
        public UpdateLIC_LicenseGeographicScopesResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseKinds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseKindsRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseKindList Records;
        
        public UpdateLIC_LicenseKindsRequest() {
        }
        
        public UpdateLIC_LicenseKindsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseKindList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseKindsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseKindsResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicenseKindsResponse() {
        }
        
        public UpdateLIC_LicenseKindsResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseLeaseCertificates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseLeaseCertificatesRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseLeaseCertificateList Records;
        
        public UpdateLIC_LicenseLeaseCertificatesRequest() {
        }
        
        public UpdateLIC_LicenseLeaseCertificatesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseLeaseCertificateList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseLeaseCertificatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseLeaseCertificatesResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicenseLeaseCertificatesResponse() {
        }
        
        public UpdateLIC_LicenseLeaseCertificatesResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseRightsSnapshots", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseRightsSnapshotsRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseRightsSnapshotList Records;
        
        public UpdateLIC_LicenseRightsSnapshotsRequest() {
        }
        
        public UpdateLIC_LicenseRightsSnapshotsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseRightsSnapshotList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseRightsSnapshotsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseRightsSnapshotsResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicenseRightsSnapshotsResponse() {
        }
        
        public UpdateLIC_LicenseRightsSnapshotsResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_Licenses", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicensesRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseList Records;
        
        public UpdateLIC_LicensesRequest() {
        }
        
        public UpdateLIC_LicensesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicensesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicensesResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicensesResponse() {
        }
        
        public UpdateLIC_LicensesResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseTimezoneRestrictions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseTimezoneRestrictionsRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseTimezoneRestrictionList Records;
        
        public UpdateLIC_LicenseTimezoneRestrictionsRequest() {
        }
        
        public UpdateLIC_LicenseTimezoneRestrictionsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseTimezoneRestrictionList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseTimezoneRestrictionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseTimezoneRestrictionsResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicenseTimezoneRestrictionsResponse() {
        }
        
        public UpdateLIC_LicenseTimezoneRestrictionsResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseUsages", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseUsagesRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseUsageList Records;
        
        public UpdateLIC_LicenseUsagesRequest() {
        }
        
        public UpdateLIC_LicenseUsagesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseUsageList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_LicenseUsagesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_LicenseUsagesResponse {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicenseUsagesResponse() {
        }
        
        public UpdateLIC_LicenseUsagesResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateLIC_PermissionSetFamilies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLIC_PermissionSetFamiliesRequest {
        
        /// <remarks/>
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_PermissionSetFamilyList Records;
        
        public UpdateLIC_PermissionSetFamiliesRequest() {
        }
        
        public UpdateLIC_PermissionSetFamiliesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetFamilyList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
}
