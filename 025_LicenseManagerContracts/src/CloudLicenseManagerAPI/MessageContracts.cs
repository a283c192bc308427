namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="ActivateStandaloneLicenseResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class ActivateStandaloneLicenseResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_LeasedLicense LeasedLicense;
        
        public ActivateStandaloneLicenseResponse()
        {
        }
        
        public ActivateStandaloneLicenseResponse(string Message, LIC_LeasedLicense LeasedLicense)
        {
            this.Message = Message;
            this.LeasedLicense = LeasedLicense;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddMelnotroPortalEvent", WrapperNamespace="http://tempuri.org/")]
    public partial class AddMelnotroPortalEventRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string PortalEventType;
        
        public AddMelnotroPortalEventRequest()
        {
        }
        
        public AddMelnotroPortalEventRequest(string APIVersion, string ClientAddress, string Handle, string PortalEventType)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.PortalEventType = PortalEventType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddMelnotroPortalEventResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddMelnotroPortalEventResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool PortalEventAdded;
        
        public AddMelnotroPortalEventResponse()
        {
        }
        
        public AddMelnotroPortalEventResponse(string Message, bool PortalEventAdded)
        {
            this.Message = Message;
            this.PortalEventAdded = PortalEventAdded;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_DesignCapabilities", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_DesignCapabilitiesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_DesignCapabilityList Records;
        
        public AddLIC_DesignCapabilitiesRequest()
        {
        }
        
        public AddLIC_DesignCapabilitiesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_DesignCapabilityList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_DesignCapabilitiesResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_DesignCapabilitiesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_DesignCapabilitiesResponse()
        {
        }
        
        public AddLIC_DesignCapabilitiesResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_DistributorLicenseTransfers", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_DistributorLicenseTransfersRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_DistributorLicenseTransferList Records;
        
        public AddLIC_DistributorLicenseTransfersRequest()
        {
        }
        
        public AddLIC_DistributorLicenseTransfersRequest(string APIVersion, string ClientAddress, string Handle, _LIC_DistributorLicenseTransferList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_DistributorLicenseTransfersResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_DistributorLicenseTransfersResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_DistributorLicenseTransfersResponse()
        {
        }
        
        public AddLIC_DistributorLicenseTransfersResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_GroupLicenseAssignments", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_GroupLicenseAssignmentsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_GroupLicenseAssignmentList Records;
        
        public AddLIC_GroupLicenseAssignmentsRequest()
        {
        }
        
        public AddLIC_GroupLicenseAssignmentsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_GroupLicenseAssignmentList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_GroupLicenseAssignmentsResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_GroupLicenseAssignmentsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_GroupLicenseAssignmentsResponse()
        {
        }
        
        public AddLIC_GroupLicenseAssignmentsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseActivations", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseActivationsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseActivationList Records;
        
        public AddLIC_LicenseActivationsRequest()
        {
        }
        
        public AddLIC_LicenseActivationsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseActivationList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseActivationsResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseActivationsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicenseActivationsResponse()
        {
        }
        
        public AddLIC_LicenseActivationsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseDispatchCertificates", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseDispatchCertificatesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseDispatchCertificateList Records;
        
        public AddLIC_LicenseDispatchCertificatesRequest()
        {
        }
        
        public AddLIC_LicenseDispatchCertificatesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseDispatchCertificateList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseDispatchCertificatesResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseDispatchCertificatesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicenseDispatchCertificatesResponse()
        {
        }
        
        public AddLIC_LicenseDispatchCertificatesResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseGeographicScopes", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseGeographicScopesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseGeographicScopeList Records;
        
        public AddLIC_LicenseGeographicScopesRequest()
        {
        }
        
        public AddLIC_LicenseGeographicScopesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseGeographicScopeList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseGeographicScopesResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseGeographicScopesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicenseGeographicScopesResponse()
        {
        }
        
        public AddLIC_LicenseGeographicScopesResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseKinds", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseKindsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseKindList Records;
        
        public AddLIC_LicenseKindsRequest()
        {
        }
        
        public AddLIC_LicenseKindsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseKindList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseKindsResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseKindsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicenseKindsResponse()
        {
        }
        
        public AddLIC_LicenseKindsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseLeaseCertificates", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseLeaseCertificatesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseLeaseCertificateList Records;
        
        public AddLIC_LicenseLeaseCertificatesRequest()
        {
        }
        
        public AddLIC_LicenseLeaseCertificatesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseLeaseCertificateList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseLeaseCertificatesResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseLeaseCertificatesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicenseLeaseCertificatesResponse()
        {
        }
        
        public AddLIC_LicenseLeaseCertificatesResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseRightsSnapshots", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseRightsSnapshotsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseRightsSnapshotList Records;
        
        public AddLIC_LicenseRightsSnapshotsRequest()
        {
        }
        
        public AddLIC_LicenseRightsSnapshotsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseRightsSnapshotList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseRightsSnapshotsResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseRightsSnapshotsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicenseRightsSnapshotsResponse()
        {
        }
        
        public AddLIC_LicenseRightsSnapshotsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_Licenses", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicensesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseList Records;
        
        public AddLIC_LicensesRequest()
        {
        }
        
        public AddLIC_LicensesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicensesResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicensesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicensesResponse()
        {
        }
        
        public AddLIC_LicensesResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseTimezoneRestrictions", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseTimezoneRestrictionsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseTimezoneRestrictionList Records;
        
        public AddLIC_LicenseTimezoneRestrictionsRequest()
        {
        }
        
        public AddLIC_LicenseTimezoneRestrictionsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseTimezoneRestrictionList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseTimezoneRestrictionsResponse", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseTimezoneRestrictionsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicenseTimezoneRestrictionsResponse()
        {
        }
        
        public AddLIC_LicenseTimezoneRestrictionsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="AddLIC_LicenseUsages", WrapperNamespace="http://tempuri.org/")]
    public partial class AddLIC_LicenseUsagesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseUsageList Records;
        
        public AddLIC_LicenseUsagesRequest()
        {
        }
        
        public AddLIC_LicenseUsagesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseUsageList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
}
