namespace DXPAppServerRegistry.LicenseAPIProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_GroupLicenseAssignments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_GroupLicenseAssignmentsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_GroupLicenseAssignmentList Records;
        
        public UpdateLIC_GroupLicenseAssignmentsRequest() {
        }
        
        public UpdateLIC_GroupLicenseAssignmentsRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_GroupLicenseAssignmentList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicenseActivations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicenseActivationsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseActivationList Records;
        
        public UpdateLIC_LicenseActivationsRequest() {
        }
        
        public UpdateLIC_LicenseActivationsRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseActivationList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicenseDispatchCertificates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicenseDispatchCertificatesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseDispatchCertificateList Records;
        
        public UpdateLIC_LicenseDispatchCertificatesRequest() {
        }
        
        public UpdateLIC_LicenseDispatchCertificatesRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseDispatchCertificateList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicenseGeographicScopes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicenseGeographicScopesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseGeographicScopeList Records;
        
        public UpdateLIC_LicenseGeographicScopesRequest() {
        }
        
        public UpdateLIC_LicenseGeographicScopesRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseGeographicScopeList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicenseKinds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicenseKindsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseKindList Records;
        
        public UpdateLIC_LicenseKindsRequest() {
        }
        
        public UpdateLIC_LicenseKindsRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseKindList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicenseLeaseCertificates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicenseLeaseCertificatesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseLeaseCertificateList Records;
        
        public UpdateLIC_LicenseLeaseCertificatesRequest() {
        }
        
        public UpdateLIC_LicenseLeaseCertificatesRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseLeaseCertificateList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicenseRightsSnapshots", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicenseRightsSnapshotsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseRightsSnapshotList Records;
        
        public UpdateLIC_LicenseRightsSnapshotsRequest() {
        }
        
        public UpdateLIC_LicenseRightsSnapshotsRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseRightsSnapshotList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicenseRightsSnapshotsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicenseRightsSnapshotsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DXPAppServerRegistry.LicenseAPIProxy.Result_AddUpdateList WebResult;
        
        public UpdateLIC_LicenseRightsSnapshotsResponse() {
        }
        
        public UpdateLIC_LicenseRightsSnapshotsResponse(string Message, DXPAppServerRegistry.LicenseAPIProxy.Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_Licenses", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicensesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseList Records;
        
        public UpdateLIC_LicensesRequest() {
        }
        
        public UpdateLIC_LicensesRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicenseTimezoneRestrictions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicenseTimezoneRestrictionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseTimezoneRestrictionList Records;
        
        public UpdateLIC_LicenseTimezoneRestrictionsRequest() {
        }
        
        public UpdateLIC_LicenseTimezoneRestrictionsRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseTimezoneRestrictionList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicenseUsages", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_LicenseUsagesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseUsageList Records;
        
        public UpdateLIC_LicenseUsagesRequest() {
        }
        
        public UpdateLIC_LicenseUsagesRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_LicenseUsageList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_PermissionSetFamilies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_PermissionSetFamiliesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_PermissionSetFamilyList Records;
        
        public UpdateLIC_PermissionSetFamiliesRequest() {
        }
        
        public UpdateLIC_PermissionSetFamiliesRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_PermissionSetFamilyList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_PermissionSetItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateLIC_PermissionSetItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DXPAppServerRegistry.LicenseAPIProxy._LIC_PermissionSetItemList Records;
        
        public UpdateLIC_PermissionSetItemsRequest() {
        }
        
        public UpdateLIC_PermissionSetItemsRequest(string APIVersion, string ClientAddress, string Handle, DXPAppServerRegistry.LicenseAPIProxy._LIC_PermissionSetItemList Records) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
}
