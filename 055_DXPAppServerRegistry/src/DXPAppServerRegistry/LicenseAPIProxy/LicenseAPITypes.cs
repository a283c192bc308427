// The cloud licence API proxy's missing messages and data types: 025's CloudLicenseManagerAPI copies in this proxy's namespace.
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System;

namespace DXPAppServerRegistry.LicenseAPIProxy
{
    [MessageContract(WrapperName = "ActivateLicense", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ActivateLicenseRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string LeaseKind;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string ServerType;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string Version;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public string ActivatingSoftware;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)]
        public string NodeDetails;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 8)]
        public string ProductLineGUID;
    }

    [MessageContract(WrapperName = "ActivateLicenseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ActivateLicenseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LeasedLicense LeasedLicense;
    }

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

    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_LicenseUsagesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_LicenseUsagesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_LicenseUsagesResponse()
        {
        }
        
        public AddLIC_LicenseUsagesResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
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

    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_PermissionSetItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_PermissionSetItemsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_PermissionSetItemsResponse()
        {
        }
        
        public AddLIC_PermissionSetItemsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }

    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_PermissionSetMapsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_PermissionSetMapsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_PermissionSetMapsResponse()
        {
        }
        
        public AddLIC_PermissionSetMapsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }

    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_ProductLinesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_ProductLinesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_ProductLinesResponse()
        {
        }
        
        public AddLIC_ProductLinesResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }

    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_ProductsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_ProductsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_ProductsResponse()
        {
        }
        
        public AddLIC_ProductsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }

    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ConvertOnDemandLicenseToStandaloneResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ConvertOnDemandLicenseToStandaloneResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdate ConversionResult;
        
        public ConvertOnDemandLicenseToStandaloneResponse()
        {
        }
        
        public ConvertOnDemandLicenseToStandaloneResponse(string Message, Result_AddUpdate ConversionResult)
        {
            this.Message = Message;
            this.ConversionResult = ConversionResult;
        }
    }

    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ConvertStandaloneLicenseToOnDemandResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ConvertStandaloneLicenseToOnDemandResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdate ConversionResult;
        
        public ConvertStandaloneLicenseToOnDemandResponse()
        {
        }
        
        public ConvertStandaloneLicenseToOnDemandResponse(string Message, Result_AddUpdate ConversionResult)
        {
            this.Message = Message;
            this.ConversionResult = ConversionResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="CreateLIC_LicenseLinkedToBoardInstanceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateLIC_LicenseLinkedToBoardInstanceResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_License License;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool Success;
        
        public CreateLIC_LicenseLinkedToBoardInstanceResponse() {
        }
        
        public CreateLIC_LicenseLinkedToBoardInstanceResponse(string Message, LIC_License License, bool Success) {
            this.Message = Message;
            this.License = License;
            this.Success = Success;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="CreateLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateLicenseResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_License License;
        
        public CreateLicenseResponse() {
        }
        
        public CreateLicenseResponse(string Message, LIC_License License) {
            this.Message = Message;
            this.License = License;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="CreateViewerLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateViewerLicenseResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_License License;
        
        public CreateViewerLicenseResponse() {
        }
        
        public CreateViewerLicenseResponse(string Message, LIC_License License) {
            this.Message = Message;
            this.License = License;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DeleteLIC_DesignCapabilitiesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteLIC_DesignCapabilitiesResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_DeleteRecords MethodResult;
        
        public DeleteLIC_DesignCapabilitiesResponse() {
        }
        
        public DeleteLIC_DesignCapabilitiesResponse(string Message, Result_DeleteRecords MethodResult) {
            this.Message = Message;
            this.MethodResult = MethodResult;
        }
    }

    [MessageContract(WrapperName = "DeleteLIC_DistributorLicenseTransfersResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_DistributorLicenseTransfersResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DeleteLIC_GroupLicenseAssignmentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteLIC_GroupLicenseAssignmentsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_DeleteRecords MethodResult;
        
        public DeleteLIC_GroupLicenseAssignmentsResponse() {
        }
        
        public DeleteLIC_GroupLicenseAssignmentsResponse(string Message, Result_DeleteRecords MethodResult) {
            this.Message = Message;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DeleteLIC_LicenseActivationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteLIC_LicenseActivationsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_DeleteRecords MethodResult;
        
        public DeleteLIC_LicenseActivationsResponse() {
        }
        
        public DeleteLIC_LicenseActivationsResponse(string Message, Result_DeleteRecords MethodResult) {
            this.Message = Message;
            this.MethodResult = MethodResult;
        }
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseDispatchCertificatesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseDispatchCertificatesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseKindsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseKindsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseLeaseCertificatesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseLeaseCertificatesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseRightsSnapshotsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseRightsSnapshotsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicenseTimezoneRestrictionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicenseTimezoneRestrictionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_LicensesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_LicensesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetFamiliesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetFamiliesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetItemsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetItemsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_PermissionSetsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_PermissionSetsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_ProductLinesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductLinesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_ProductMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_ProductMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "DeleteLIC_SubscriptionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DeleteLIC_SubscriptionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_DeleteRecords MethodResult;
    }

    [MessageContract(WrapperName = "FindLIC_LicenseLeaseCertificateResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindLIC_LicenseLeaseCertificateResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseLeaseCertificateDetails WebResult;
    }

    [MessageContract(WrapperName = "ForceReturnLeaseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ForceReturnLeaseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public PRT_Result WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_AvailableLicenses_ForContactResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailableLicenses_ForContactResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_AvailableLicenseDetails LicenseAssignmentDetails;
    }

    [MessageContract(WrapperName = "GetLIC_AvailablePrivateServerLicenses_ForContactResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_AvailablePrivateServerLicenses_ForContactResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseDetails LicenseDetails;
    }

    [MessageContract(WrapperName = "GetLIC_ClassInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ClassInfoResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_ClassInfo ClassInfo;
    }

    [MessageContract(WrapperName = "GetLIC_DesignCapabilitiesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_DesignCapabilitiesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_DesignCapabilities WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_GroupLicenseAssignmentsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_GroupLicenseAssignmentsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_GroupLicenseAssignments WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseActivationsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseActivationsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseActivations WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDetailsForAccountResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseDetailsForAccountResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseDetails LicenseDetails;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseDetailsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseDetails LicenseDetails;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDispatchCertificatesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseDispatchCertificatesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseDispatchCertificates WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseKindsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseKindsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseKinds WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificatesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseLeaseCertificatesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseLeaseCertificates WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLinkedToBoardInstanceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseLinkedToBoardInstanceResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LicenseLinkedToBoard LicenseLinkedToBoard;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseRightsSnapshotsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseRightsSnapshotsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseRightsSnapshots WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_LicenseTimezoneRestrictionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_LicenseTimezoneRestrictionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseTimezoneRestrictions WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetFamiliesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetFamiliesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_PermissionSetFamilies WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetItemsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetItemsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_PermissionSetItems WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_PermissionSetMaps WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_PermissionSetsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_PermissionSetsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_PermissionSets WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_ProductLinesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductLinesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_ProductLines WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_ProductMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_ProductMaps WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_ProductsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_ProductsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_Products WebResult;
    }

    [MessageContract(WrapperName = "GetLIC_SubscriptionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetLIC_SubscriptionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_Subscriptions WebResult;
    }

    [MessageContract(WrapperName = "GetPRT_ContactDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_ContactDetailsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_ContactDetails ContactDetails;
    }

    [MessageContract(WrapperName = "GetPRT_ContactsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetPRT_ContactsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetPRT_Contacts WebResult;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LeasedLicense_OnDemand))]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LeasedLicense", Namespace="http://tempuri.org/")]
    public class LIC_LeasedLicense : PRT_Result {
        
        [System.Runtime.Serialization.OptionalField()]
        private string EncryptedDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseFileNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LeaseSerialNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string EncryptedData {
            get {
                return this.EncryptedDataField;
            }
            set {
                if ((object.ReferenceEquals(this.EncryptedDataField, value) != true)) {
                    this.EncryptedDataField = value;
                    this.RaisePropertyChanged("EncryptedData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LicenseFileName {
            get {
                return this.LicenseFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseFileNameField, value) != true)) {
                    this.LicenseFileNameField = value;
                    this.RaisePropertyChanged("LicenseFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string LeaseSerialNumber {
            get {
                return this.LeaseSerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LeaseSerialNumberField, value) != true)) {
                    this.LeaseSerialNumberField = value;
                    this.RaisePropertyChanged("LeaseSerialNumber");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LeasedLicense_OnDemand", Namespace="http://tempuri.org/")]
    public class LIC_LeasedLicense_OnDemand : LIC_LeasedLicense {
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseAssignmentGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool SeatCountExceededField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LicenseAssignmentGUID {
            get {
                return this.LicenseAssignmentGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseAssignmentGUIDField, value) != true)) {
                    this.LicenseAssignmentGUIDField = value;
                    this.RaisePropertyChanged("LicenseAssignmentGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeatCountExceeded {
            get {
                return this.SeatCountExceededField;
            }
            set {
                if ((this.SeatCountExceededField.Equals(value) != true)) {
                    this.SeatCountExceededField = value;
                    this.RaisePropertyChanged("SeatCountExceeded");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_License", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_License : DXPAppServerRegistry.LicenseAPIProxy.PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutonameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseUsageNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetFamilyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionSetFamilySequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionSetCapabilitySequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseKindGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseUsageGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerAccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnershipCertificateGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BoardUniqueIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Summer08PermissionSetEntitlementGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeographicScopeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeographicScopeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlatformOSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CampaignCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurationDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LicenseEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime RightToUpgradeExpiryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubscriptionGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SerialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZuoraSubscriptionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ZuoraAutoRenewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZuoraStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZuoraResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Autoname {
            get {
                return this.AutonameField;
            }
            set {
                if ((object.ReferenceEquals(this.AutonameField, value) != true)) {
                    this.AutonameField = value;
                    this.RaisePropertyChanged("Autoname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ActivationCode {
            get {
                return this.ActivationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivationCodeField, value) != true)) {
                    this.ActivationCodeField = value;
                    this.RaisePropertyChanged("ActivationCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ContactFirstName {
            get {
                return this.ContactFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactFirstNameField, value) != true)) {
                    this.ContactFirstNameField = value;
                    this.RaisePropertyChanged("ContactFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ContactLastName {
            get {
                return this.ContactLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactLastNameField, value) != true)) {
                    this.ContactLastNameField = value;
                    this.RaisePropertyChanged("ContactLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string LicenseTypeName {
            get {
                return this.LicenseTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseTypeNameField, value) != true)) {
                    this.LicenseTypeNameField = value;
                    this.RaisePropertyChanged("LicenseTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string LicenseUsageName {
            get {
                return this.LicenseUsageNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseUsageNameField, value) != true)) {
                    this.LicenseUsageNameField = value;
                    this.RaisePropertyChanged("LicenseUsageName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string PermissionSetName {
            get {
                return this.PermissionSetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetNameField, value) != true)) {
                    this.PermissionSetNameField = value;
                    this.RaisePropertyChanged("PermissionSetName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string PermissionSetFamilyName {
            get {
                return this.PermissionSetFamilyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetFamilyNameField, value) != true)) {
                    this.PermissionSetFamilyNameField = value;
                    this.RaisePropertyChanged("PermissionSetFamilyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int PermissionSetFamilySequence {
            get {
                return this.PermissionSetFamilySequenceField;
            }
            set {
                if ((this.PermissionSetFamilySequenceField.Equals(value) != true)) {
                    this.PermissionSetFamilySequenceField = value;
                    this.RaisePropertyChanged("PermissionSetFamilySequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int PermissionSetCapabilitySequence {
            get {
                return this.PermissionSetCapabilitySequenceField;
            }
            set {
                if ((this.PermissionSetCapabilitySequenceField.Equals(value) != true)) {
                    this.PermissionSetCapabilitySequenceField = value;
                    this.RaisePropertyChanged("PermissionSetCapabilitySequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string ContactGUID {
            get {
                return this.ContactGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactGUIDField, value) != true)) {
                    this.ContactGUIDField = value;
                    this.RaisePropertyChanged("ContactGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string LicenseKindGUID {
            get {
                return this.LicenseKindGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseKindGUIDField, value) != true)) {
                    this.LicenseKindGUIDField = value;
                    this.RaisePropertyChanged("LicenseKindGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string LicenseUsageGUID {
            get {
                return this.LicenseUsageGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseUsageGUIDField, value) != true)) {
                    this.LicenseUsageGUIDField = value;
                    this.RaisePropertyChanged("LicenseUsageGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string PermissionSetGUID {
            get {
                return this.PermissionSetGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetGUIDField, value) != true)) {
                    this.PermissionSetGUIDField = value;
                    this.RaisePropertyChanged("PermissionSetGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string OwnerAccountGUID {
            get {
                return this.OwnerAccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerAccountGUIDField, value) != true)) {
                    this.OwnerAccountGUIDField = value;
                    this.RaisePropertyChanged("OwnerAccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string OwnershipCertificateGUID {
            get {
                return this.OwnershipCertificateGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnershipCertificateGUIDField, value) != true)) {
                    this.OwnershipCertificateGUIDField = value;
                    this.RaisePropertyChanged("OwnershipCertificateGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string BoardUniqueId {
            get {
                return this.BoardUniqueIdField;
            }
            set {
                if ((object.ReferenceEquals(this.BoardUniqueIdField, value) != true)) {
                    this.BoardUniqueIdField = value;
                    this.RaisePropertyChanged("BoardUniqueId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string Summer08PermissionSetEntitlementGUID {
            get {
                return this.Summer08PermissionSetEntitlementGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.Summer08PermissionSetEntitlementGUIDField, value) != true)) {
                    this.Summer08PermissionSetEntitlementGUIDField = value;
                    this.RaisePropertyChanged("Summer08PermissionSetEntitlementGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string GeographicScopeGUID {
            get {
                return this.GeographicScopeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GeographicScopeGUIDField, value) != true)) {
                    this.GeographicScopeGUIDField = value;
                    this.RaisePropertyChanged("GeographicScopeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string GeographicScopeName {
            get {
                return this.GeographicScopeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GeographicScopeNameField, value) != true)) {
                    this.GeographicScopeNameField = value;
                    this.RaisePropertyChanged("GeographicScopeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string PlatformOS {
            get {
                return this.PlatformOSField;
            }
            set {
                if ((object.ReferenceEquals(this.PlatformOSField, value) != true)) {
                    this.PlatformOSField = value;
                    this.RaisePropertyChanged("PlatformOS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string CampaignCode {
            get {
                return this.CampaignCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CampaignCodeField, value) != true)) {
                    this.CampaignCodeField = value;
                    this.RaisePropertyChanged("CampaignCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string ProductLineGUID {
            get {
                return this.ProductLineGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductLineGUIDField, value) != true)) {
                    this.ProductLineGUIDField = value;
                    this.RaisePropertyChanged("ProductLineGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string ProductGUID {
            get {
                return this.ProductGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductGUIDField, value) != true)) {
                    this.ProductGUIDField = value;
                    this.RaisePropertyChanged("ProductGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public int UserCount {
            get {
                return this.UserCountField;
            }
            set {
                if ((this.UserCountField.Equals(value) != true)) {
                    this.UserCountField = value;
                    this.RaisePropertyChanged("UserCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public int DurationDays {
            get {
                return this.DurationDaysField;
            }
            set {
                if ((this.DurationDaysField.Equals(value) != true)) {
                    this.DurationDaysField = value;
                    this.RaisePropertyChanged("DurationDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public bool LicenseEnabled {
            get {
                return this.LicenseEnabledField;
            }
            set {
                if ((this.LicenseEnabledField.Equals(value) != true)) {
                    this.LicenseEnabledField = value;
                    this.RaisePropertyChanged("LicenseEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public System.DateTime RightToUpgradeExpiryDate {
            get {
                return this.RightToUpgradeExpiryDateField;
            }
            set {
                if ((this.RightToUpgradeExpiryDateField.Equals(value) != true)) {
                    this.RightToUpgradeExpiryDateField = value;
                    this.RaisePropertyChanged("RightToUpgradeExpiryDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string SubscriptionGUID {
            get {
                return this.SubscriptionGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SubscriptionGUIDField, value) != true)) {
                    this.SubscriptionGUIDField = value;
                    this.RaisePropertyChanged("SubscriptionGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public int SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((this.SerialNumberField.Equals(value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string ZuoraSubscriptionId {
            get {
                return this.ZuoraSubscriptionIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ZuoraSubscriptionIdField, value) != true)) {
                    this.ZuoraSubscriptionIdField = value;
                    this.RaisePropertyChanged("ZuoraSubscriptionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public bool ZuoraAutoRenew {
            get {
                return this.ZuoraAutoRenewField;
            }
            set {
                if ((this.ZuoraAutoRenewField.Equals(value) != true)) {
                    this.ZuoraAutoRenewField = value;
                    this.RaisePropertyChanged("ZuoraAutoRenew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string ZuoraStatus {
            get {
                return this.ZuoraStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ZuoraStatusField, value) != true)) {
                    this.ZuoraStatusField = value;
                    this.RaisePropertyChanged("ZuoraStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string ZuoraResult {
            get {
                return this.ZuoraResultField;
            }
            set {
                if ((object.ReferenceEquals(this.ZuoraResultField, value) != true)) {
                    this.ZuoraResultField = value;
                    this.RaisePropertyChanged("ZuoraResult");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_Subscription", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_Subscription : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EffectiveDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LicenseGUID {
            get {
                return this.LicenseGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseGUIDField, value) != true)) {
                    this.LicenseGUIDField = value;
                    this.RaisePropertyChanged("LicenseGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProductGUID {
            get {
                return this.ProductGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductGUIDField, value) != true)) {
                    this.ProductGUIDField = value;
                    this.RaisePropertyChanged("ProductGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime EffectiveDate {
            get {
                return this.EffectiveDateField;
            }
            set {
                if ((this.EffectiveDateField.Equals(value) != true)) {
                    this.EffectiveDateField = value;
                    this.RaisePropertyChanged("EffectiveDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int UserCount {
            get {
                return this.UserCountField;
            }
            set {
                if ((this.UserCountField.Equals(value) != true)) {
                    this.UserCountField = value;
                    this.RaisePropertyChanged("UserCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string AccountGUID {
            get {
                return this.AccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountGUIDField, value) != true)) {
                    this.AccountGUIDField = value;
                    this.RaisePropertyChanged("AccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
    }

    [MessageContract(WrapperName = "LeaseOnDemandLicenseLinkedToBoardResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LeaseOnDemandLicenseLinkedToBoardResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LeasedLicense_OnDemand LeasedLicense;
    }

    [MessageContract(WrapperName = "LeaseOnDemandLicenseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LeaseOnDemandLicenseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LeasedLicense_OnDemand LeasedLicense;
    }

    [MessageContract(WrapperName = "LeasePrivateServerLicenseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LeasePrivateServerLicenseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_LeasedLicenses LeasedLicenses;
    }

    [MessageContract(WrapperName = "Login", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LoginRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Username;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string Password;
    }

    [MessageContract(WrapperName = "LoginResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class LoginResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_Login LoginResult;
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

    [MessageContract(WrapperName = "ResetPasswordResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ResetPasswordResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public PRT_ResetPasswordResult ResetResult;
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

    [DataContract(Name = "Result_GetLIC_LicenseDispatchCertificates", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseDispatchCertificates : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseDispatchCertificateList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseGeographicScopes", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseGeographicScopes : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseGeographicScopeList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseKinds", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseKinds : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseKindList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseLeaseCertificates", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseLeaseCertificates : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseLeaseCertificateList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseRightsSnapshots", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseRightsSnapshots : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseRightsSnapshotList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseTimezoneRestrictions", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseTimezoneRestrictions : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseTimezoneRestrictionList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_LicenseUsages", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_LicenseUsages : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseUsageList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_Licenses", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_Licenses : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_LicenseList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_PermissionSetFamilies", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_PermissionSetFamilies : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_PermissionSetFamilyList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_PermissionSetItems", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_PermissionSetItems : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_PermissionSetItemList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_PermissionSetMaps", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_PermissionSetMaps : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_PermissionSetMapList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_PermissionSets", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_PermissionSets : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_PermissionSetList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_ProductLines", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_ProductLines : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_ProductLineList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_ProductMaps", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_ProductMaps : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_ProductMapList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_Products", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_Products : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_ProductList Records { get; set; }
    }

    [DataContract(Name = "Result_GetLIC_Subscriptions", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_Subscriptions : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_SubscriptionList Records { get; set; }
    }

    [DataContract(Name = "Result_GetPRT_Attachments", Namespace = "http://tempuri.org/")]
    public class Result_GetPRT_Attachments : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _TPRT_AttachmentList Records { get; set; }
    }

    [DataContract(Name = "Result_GetPRT_Contacts", Namespace = "http://tempuri.org/")]
    public class Result_GetPRT_Contacts : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _TPRT_ContactList Records { get; set; }
    }

    [DataContract(Name = "Result_Login", Namespace = "http://tempuri.org/")]
    public class Result_Login : PRT_Result
    {
        [DataMember(IsRequired = true, Order = 2)]
        public string SessionHandle { get; set; }
        [DataMember(IsRequired = true, Order = 3)]
        public string UserName { get; set; }
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string FirstName { get; set; }
        [DataMember(Order = 5)]
        public string LastName { get; set; }
        [DataMember(Order = 6)]
        public string FullName { get; set; }
        [DataMember(Order = 7)]
        public string TimeZoneSidKey { get; set; }
        [DataMember(Order = 8)]
        public string LanguageLocaleKey { get; set; }
        [DataMember(Order = 9)]
        public string LocaleSidKey { get; set; }
        [DataMember(Order = 10)]
        public string UserRightsString { get; set; }
        [DataMember(IsRequired = true, Order = 11)]
        public string ContactGUID { get; set; }
        [DataMember(IsRequired = true, Order = 12)]
        public string Email { get; set; }
        [DataMember(IsRequired = true, Order = 13)]
        public DateTime LastLoginDate { get; set; }
        [DataMember(Order = 14)]
        public bool PasswordExpired { get; set; }
    }

    [MessageContract(WrapperName = "SetPasswordResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class SetPasswordResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public PRT_Result SetPasswordResult;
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

    [MessageContract(WrapperName = "UpdateLIC_PermissionSetFamiliesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetFamiliesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_PermissionSetItemsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetItemsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_PermissionSetMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_PermissionSetMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductLinesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductLinesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductMapsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductMapsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_ProductsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_ProductsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

    [MessageContract(WrapperName = "UpdateLIC_SubscriptionsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpdateLIC_SubscriptionsResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList WebResult;
    }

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

    [MessageContract(WrapperName = "UpgradeLicensesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class UpgradeLicensesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_AddUpdateList UpgradeResults;
    }

    [MessageContract(WrapperName = "ValidateSessionResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ValidateSessionResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public bool SessionIsValid;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_DesignCapabilityList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_DesignCapabilityList : System.Collections.Generic.List<LIC_DesignCapability> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_DistributorLicenseTransferList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_DistributorLicenseTransferList : System.Collections.Generic.List<LIC_DistributorLicenseTransfer> {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_GroupLicenseAssignmentList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class _LIC_GroupLicenseAssignmentList : System.Collections.Generic.List<LIC_GroupLicenseAssignment> {
    }

    [CollectionDataContract(Name = "_LIC_LicenseActivationList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseActivationList : System.Collections.Generic.List<LIC_LicenseActivation> { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_LicenseDispatchCertificateList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_LicenseDispatchCertificateList : System.Collections.Generic.List<LIC_LicenseDispatchCertificate> {
    }

    [CollectionDataContract(Name = "_LIC_LicenseGeographicScopeList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseGeographicScopeList : System.Collections.Generic.List<LIC_LicenseGeographicScope> { }

    [CollectionDataContract(Name = "_LIC_LicenseKindList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseKindList : System.Collections.Generic.List<LIC_LicenseKind> { }

    [CollectionDataContract(Name = "_LIC_LicenseLeaseCertificateList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseLeaseCertificateList : System.Collections.Generic.List<LIC_LicenseLeaseCertificate> { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_LicenseList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class _LIC_LicenseList : System.Collections.Generic.List<LIC_License> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_LicenseRightsSnapshotList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_LicenseRightsSnapshotList : System.Collections.Generic.List<LIC_LicenseRightsSnapshot> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_LicenseTimezoneRestrictionList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_LicenseTimezoneRestrictionList : System.Collections.Generic.List<LIC_LicenseTimezoneRestriction> {
    }

    [CollectionDataContract(Name = "_LIC_LicenseUsageList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_LicenseUsageList : System.Collections.Generic.List<LIC_LicenseUsage> { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_PermissionSetFamilyList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_PermissionSetFamilyList : System.Collections.Generic.List<LIC_PermissionSetFamily> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_PermissionSetItemList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_PermissionSetItemList : System.Collections.Generic.List<LIC_PermissionSetItem> {
    }

    [CollectionDataContract(Name = "_LIC_PermissionSetList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_PermissionSetList : System.Collections.Generic.List<LIC_PermissionSet> { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_PermissionSetMapList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class _LIC_PermissionSetMapList : System.Collections.Generic.List<LIC_PermissionSetMap> {
    }

    [CollectionDataContract(Name = "_LIC_ProductLineList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_ProductLineList : System.Collections.Generic.List<LIC_ProductLine> { }

    [CollectionDataContract(Name = "_LIC_ProductList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_ProductList : System.Collections.Generic.List<LIC_Product> { }

    [CollectionDataContract(Name = "_LIC_ProductMapList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _LIC_ProductMapList : System.Collections.Generic.List<LIC_ProductMap> { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_SubscriptionList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_SubscriptionList : System.Collections.Generic.List<LIC_Subscription> {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_TPRT_ContactGroupList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class _TPRT_ContactGroupList : System.Collections.Generic.List<TPRT_ContactGroup> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_LeasedLicenseList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_LeasedLicenseList : System.Collections.Generic.List<LIC_LeasedLicense> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseDispatchCertificate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseRightsSnapshot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseTimezoneRestriction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_Product))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_DesignCapability))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_DistributorLicenseTransfer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_GroupLicenseAssignment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_License))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseActivation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseGeographicScope))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseKind))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseLeaseCertificate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSet))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetMap))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetFamily))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductLine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductMap))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_Subscription))]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRT_DBObject", Namespace="http://tempuri.org/")]
    public class PRT_DBObject : PRT_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime CreatedAtField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CreatedByGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LastModifiedByGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedAt {
            get {
                return this.CreatedAtField;
            }
            set {
                if ((this.CreatedAtField.Equals(value) != true)) {
                    this.CreatedAtField = value;
                    this.RaisePropertyChanged("CreatedAt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CreatedByGUID {
            get {
                return this.CreatedByGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByGUIDField, value) != true)) {
                    this.CreatedByGUIDField = value;
                    this.RaisePropertyChanged("CreatedByGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LastModifiedByGUID {
            get {
                return this.LastModifiedByGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LastModifiedByGUIDField, value) != true)) {
                    this.LastModifiedByGUIDField = value;
                    this.RaisePropertyChanged("LastModifiedByGUID");
                }
            }
        }
    }

    [DataContract(Name = "Result_GetLIC_ProductTypes", Namespace = "http://tempuri.org/")]
    public class Result_GetLIC_ProductTypes : PRT_Result
    {
        [DataMember]
        public DateTime ExecutionDate { get; set; }

        [DataMember(IsRequired = true)]
        public _LIC_ProductTypeList Records { get; set; }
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

    [CollectionDataContract(Name = "_TPRT_AccountList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _TPRT_AccountList : System.Collections.Generic.List<TPRT_Account> { }

    [CollectionDataContract(Name = "_Result_AddUpdateList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _Result_AddUpdateList : System.Collections.Generic.List<Result_AddUpdate> { }

    [CollectionDataContract(Name = "_TPRT_ContactList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _TPRT_ContactList : System.Collections.Generic.List<TPRT_Contact> { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_Result_DeleteRecordList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _Result_DeleteRecordList : System.Collections.Generic.List<Result_DeleteRecord> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_TPRT_AttachmentList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _TPRT_AttachmentList : System.Collections.Generic.List<TPRT_Attachment> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_DesignCapability", Namespace="http://tempuri.org/")]
    public class LIC_DesignCapability : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CapabilityNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int SequenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CapabilityName {
            get {
                return this.CapabilityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CapabilityNameField, value) != true)) {
                    this.CapabilityNameField = value;
                    this.RaisePropertyChanged("CapabilityName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sequence {
            get {
                return this.SequenceField;
            }
            set {
                if ((this.SequenceField.Equals(value) != true)) {
                    this.SequenceField = value;
                    this.RaisePropertyChanged("Sequence");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_DistributorLicenseTransfer", Namespace="http://tempuri.org/")]
    public class LIC_DistributorLicenseTransfer : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalField()]
        private string FromAccountGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ToAccountGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseGUIDField;

        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime TransferredAtField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FromAccountGUID {
            get {
                return this.FromAccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.FromAccountGUIDField, value) != true)) {
                    this.FromAccountGUIDField = value;
                    this.RaisePropertyChanged("FromAccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ToAccountGUID {
            get {
                return this.ToAccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ToAccountGUIDField, value) != true)) {
                    this.ToAccountGUIDField = value;
                    this.RaisePropertyChanged("ToAccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string LicenseGUID {
            get {
                return this.LicenseGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseGUIDField, value) != true)) {
                    this.LicenseGUIDField = value;
                    this.RaisePropertyChanged("LicenseGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime TransferredAt {
            get {
                return this.TransferredAtField;
            }
            set {
                if ((this.TransferredAtField.Equals(value) != true)) {
                    this.TransferredAtField = value;
                    this.RaisePropertyChanged("TransferredAt");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_GroupLicenseAssignment", Namespace="http://tempuri.org/")]
    public class LIC_GroupLicenseAssignment : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalField()]
        private string AutonameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string GroupGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int MaxUserCountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int MaxBorrowDurationField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool AllowBorrowField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseSerialNoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SyncIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Autoname {
            get {
                return this.AutonameField;
            }
            set {
                if ((object.ReferenceEquals(this.AutonameField, value) != true)) {
                    this.AutonameField = value;
                    this.RaisePropertyChanged("Autoname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GroupGUID {
            get {
                return this.GroupGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupGUIDField, value) != true)) {
                    this.GroupGUIDField = value;
                    this.RaisePropertyChanged("GroupGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LicenseGUID {
            get {
                return this.LicenseGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseGUIDField, value) != true)) {
                    this.LicenseGUIDField = value;
                    this.RaisePropertyChanged("LicenseGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxUserCount {
            get {
                return this.MaxUserCountField;
            }
            set {
                if ((this.MaxUserCountField.Equals(value) != true)) {
                    this.MaxUserCountField = value;
                    this.RaisePropertyChanged("MaxUserCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int MaxBorrowDuration {
            get {
                return this.MaxBorrowDurationField;
            }
            set {
                if ((this.MaxBorrowDurationField.Equals(value) != true)) {
                    this.MaxBorrowDurationField = value;
                    this.RaisePropertyChanged("MaxBorrowDuration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool AllowBorrow {
            get {
                return this.AllowBorrowField;
            }
            set {
                if ((this.AllowBorrowField.Equals(value) != true)) {
                    this.AllowBorrowField = value;
                    this.RaisePropertyChanged("AllowBorrow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string LicenseSerialNo {
            get {
                return this.LicenseSerialNoField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseSerialNoField, value) != true)) {
                    this.LicenseSerialNoField = value;
                    this.RaisePropertyChanged("LicenseSerialNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string SyncId {
            get {
                return this.SyncIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SyncIdField, value) != true)) {
                    this.SyncIdField = value;
                    this.RaisePropertyChanged("SyncId");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LicenseActivation", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseActivation : DXPAppServerRegistry.LicenseAPIProxy.PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsageNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ActivationTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Activation_MethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Build_NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurationDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDMelnotroOneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseFileContentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseFilenameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseTypeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseUsageGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerAccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TargetEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserCountField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UsageName {
            get {
                return this.UsageNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsageNameField, value) != true)) {
                    this.UsageNameField = value;
                    this.RaisePropertyChanged("UsageName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ActivationParameters {
            get {
                return this.ActivationParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivationParametersField, value) != true)) {
                    this.ActivationParametersField = value;
                    this.RaisePropertyChanged("ActivationParameters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime ActivationTime {
            get {
                return this.ActivationTimeField;
            }
            set {
                if ((this.ActivationTimeField.Equals(value) != true)) {
                    this.ActivationTimeField = value;
                    this.RaisePropertyChanged("ActivationTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int Activation_Method {
            get {
                return this.Activation_MethodField;
            }
            set {
                if ((this.Activation_MethodField.Equals(value) != true)) {
                    this.Activation_MethodField = value;
                    this.RaisePropertyChanged("Activation_Method");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Build_Number {
            get {
                return this.Build_NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.Build_NumberField, value) != true)) {
                    this.Build_NumberField = value;
                    this.RaisePropertyChanged("Build_Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ContactGUID {
            get {
                return this.ContactGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactGUIDField, value) != true)) {
                    this.ContactGUIDField = value;
                    this.RaisePropertyChanged("ContactGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int DurationDays {
            get {
                return this.DurationDaysField;
            }
            set {
                if ((this.DurationDaysField.Equals(value) != true)) {
                    this.DurationDaysField = value;
                    this.RaisePropertyChanged("DurationDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int IDMelnotroOne {
            get {
                return this.IDMelnotroOneField;
            }
            set {
                if ((this.IDMelnotroOneField.Equals(value) != true)) {
                    this.IDMelnotroOneField = value;
                    this.RaisePropertyChanged("IDMelnotroOne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string IP_Address {
            get {
                return this.IP_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_AddressField, value) != true)) {
                    this.IP_AddressField = value;
                    this.RaisePropertyChanged("IP_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string LicenseFileContents {
            get {
                return this.LicenseFileContentsField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseFileContentsField, value) != true)) {
                    this.LicenseFileContentsField = value;
                    this.RaisePropertyChanged("LicenseFileContents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string LicenseFilename {
            get {
                return this.LicenseFilenameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseFilenameField, value) != true)) {
                    this.LicenseFilenameField = value;
                    this.RaisePropertyChanged("LicenseFilename");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string LicenseTypeGUID {
            get {
                return this.LicenseTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseTypeGUIDField, value) != true)) {
                    this.LicenseTypeGUIDField = value;
                    this.RaisePropertyChanged("LicenseTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string LicenseUsageGUID {
            get {
                return this.LicenseUsageGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseUsageGUIDField, value) != true)) {
                    this.LicenseUsageGUIDField = value;
                    this.RaisePropertyChanged("LicenseUsageGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string LicenseGUID {
            get {
                return this.LicenseGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseGUIDField, value) != true)) {
                    this.LicenseGUIDField = value;
                    this.RaisePropertyChanged("LicenseGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string OwnerAccountGUID {
            get {
                return this.OwnerAccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerAccountGUIDField, value) != true)) {
                    this.OwnerAccountGUIDField = value;
                    this.RaisePropertyChanged("OwnerAccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string PermissionSetGUID {
            get {
                return this.PermissionSetGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetGUIDField, value) != true)) {
                    this.PermissionSetGUIDField = value;
                    this.RaisePropertyChanged("PermissionSetGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string TargetEmail {
            get {
                return this.TargetEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.TargetEmailField, value) != true)) {
                    this.TargetEmailField = value;
                    this.RaisePropertyChanged("TargetEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public int UserCount {
            get {
                return this.UserCountField;
            }
            set {
                if ((this.UserCountField.Equals(value) != true)) {
                    this.UserCountField = value;
                    this.RaisePropertyChanged("UserCount");
                }
            }
        }
    }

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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LIC_LicenseGeographicScope", Namespace = "http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseGeographicScope : PRT_DBObject
    {
        [System.Runtime.Serialization.OptionalField()]
        private string GeographicScopeNameField;
        [System.Runtime.Serialization.OptionalField()]
        private string DescriptionField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_FrenchField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_GermanField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_SimplifiedChineseField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_JapaneseField;
            [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string GeographicScopeName
        {
            get
            {
                return this.GeographicScopeNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GeographicScopeNameField, value) != true))
                {
                    this.GeographicScopeNameField = value;
                    this.RaisePropertyChanged("GeographicScopeName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true))
                {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string Description_French
        {
            get
            {
                return this.Description_FrenchField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_FrenchField, value) != true))
                {
                    this.Description_FrenchField = value;
                    this.RaisePropertyChanged("Description_French");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string Description_German
        {
            get
            {
                return this.Description_GermanField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_GermanField, value) != true))
                {
                    this.Description_GermanField = value;
                    this.RaisePropertyChanged("Description_German");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string Description_SimplifiedChinese
        {
            get
            {
                return this.Description_SimplifiedChineseField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_SimplifiedChineseField, value) != true))
                {
                    this.Description_SimplifiedChineseField = value;
                    this.RaisePropertyChanged("Description_SimplifiedChinese");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 5)]
        public string Description_Japanese
        {
            get
            {
                return this.Description_JapaneseField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_JapaneseField, value) != true))
                {
                    this.Description_JapaneseField = value;
                    this.RaisePropertyChanged("Description_Japanese");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LIC_LicenseKind", Namespace = "http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseKind : PRT_DBObject
    {
        [System.Runtime.Serialization.OptionalField()]
        private string LicenseKindNameField;
        [System.Runtime.Serialization.OptionalField()]
        private string DescriptionField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_FrenchField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_GermanField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_SimplifiedChineseField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_JapaneseField;
            [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string LicenseKindName
        {
            get
            {
                return this.LicenseKindNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicenseKindNameField, value) != true))
                {
                    this.LicenseKindNameField = value;
                    this.RaisePropertyChanged("LicenseKindName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true))
                {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string Description_French
        {
            get
            {
                return this.Description_FrenchField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_FrenchField, value) != true))
                {
                    this.Description_FrenchField = value;
                    this.RaisePropertyChanged("Description_French");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string Description_German
        {
            get
            {
                return this.Description_GermanField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_GermanField, value) != true))
                {
                    this.Description_GermanField = value;
                    this.RaisePropertyChanged("Description_German");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string Description_SimplifiedChinese
        {
            get
            {
                return this.Description_SimplifiedChineseField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_SimplifiedChineseField, value) != true))
                {
                    this.Description_SimplifiedChineseField = value;
                    this.RaisePropertyChanged("Description_SimplifiedChinese");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 5)]
        public string Description_Japanese
        {
            get
            {
                return this.Description_JapaneseField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_JapaneseField, value) != true))
                {
                    this.Description_JapaneseField = value;
                    this.RaisePropertyChanged("Description_Japanese");
                }
            }
        }
    }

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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LicenseTimezoneRestriction", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseTimezoneRestriction : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutonameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimezoneGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Autoname {
            get {
                return this.AutonameField;
            }
            set {
                if ((object.ReferenceEquals(this.AutonameField, value) != true)) {
                    this.AutonameField = value;
                    this.RaisePropertyChanged("Autoname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TimezoneGUID {
            get {
                return this.TimezoneGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TimezoneGUIDField, value) != true)) {
                    this.TimezoneGUIDField = value;
                    this.RaisePropertyChanged("TimezoneGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string LicenseGUID {
            get {
                return this.LicenseGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseGUIDField, value) != true)) {
                    this.LicenseGUIDField = value;
                    this.RaisePropertyChanged("LicenseGUID");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_LicenseUsage", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseUsage : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsageNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_FrenchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_GermanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_SimplifiedChineseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_JapaneseField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UsageName {
            get {
                return this.UsageNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsageNameField, value) != true)) {
                    this.UsageNameField = value;
                    this.RaisePropertyChanged("UsageName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Description_French {
            get {
                return this.Description_FrenchField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_FrenchField, value) != true)) {
                    this.Description_FrenchField = value;
                    this.RaisePropertyChanged("Description_French");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Description_German {
            get {
                return this.Description_GermanField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_GermanField, value) != true)) {
                    this.Description_GermanField = value;
                    this.RaisePropertyChanged("Description_German");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Description_SimplifiedChinese {
            get {
                return this.Description_SimplifiedChineseField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_SimplifiedChineseField, value) != true)) {
                    this.Description_SimplifiedChineseField = value;
                    this.RaisePropertyChanged("Description_SimplifiedChinese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Description_Japanese {
            get {
                return this.Description_JapaneseField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_JapaneseField, value) != true)) {
                    this.Description_JapaneseField = value;
                    this.RaisePropertyChanged("Description_Japanese");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSetFamily", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_PermissionSetFamily : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FamilyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FamilyName {
            get {
                return this.FamilyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FamilyNameField, value) != true)) {
                    this.FamilyNameField = value;
                    this.RaisePropertyChanged("FamilyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sequence {
            get {
                return this.SequenceField;
            }
            set {
                if ((this.SequenceField.Equals(value) != true)) {
                    this.SequenceField = value;
                    this.RaisePropertyChanged("Sequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ProductLineGUID {
            get {
                return this.ProductLineGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductLineGUIDField, value) != true)) {
                    this.ProductLineGUIDField = value;
                    this.RaisePropertyChanged("ProductLineGUID");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSetItem", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_PermissionSetItem : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublisherGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProductLineGUID {
            get {
                return this.ProductLineGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductLineGUIDField, value) != true)) {
                    this.ProductLineGUIDField = value;
                    this.RaisePropertyChanged("ProductLineGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PublisherGUID {
            get {
                return this.PublisherGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PublisherGUIDField, value) != true)) {
                    this.PublisherGUIDField = value;
                    this.RaisePropertyChanged("PublisherGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string PermissionName {
            get {
                return this.PermissionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionNameField, value) != true)) {
                    this.PermissionNameField = value;
                    this.RaisePropertyChanged("PermissionName");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSet", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_PermissionSet : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SetNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FamilyGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublisherGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DesignCapabilityGUIDField;
        
        private _LIC_PermissionSetMapList PermissionMapField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SetName {
            get {
                return this.SetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SetNameField, value) != true)) {
                    this.SetNameField = value;
                    this.RaisePropertyChanged("SetName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FamilyGUID {
            get {
                return this.FamilyGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.FamilyGUIDField, value) != true)) {
                    this.FamilyGUIDField = value;
                    this.RaisePropertyChanged("FamilyGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ProductLineGUID {
            get {
                return this.ProductLineGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductLineGUIDField, value) != true)) {
                    this.ProductLineGUIDField = value;
                    this.RaisePropertyChanged("ProductLineGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PublisherGUID {
            get {
                return this.PublisherGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PublisherGUIDField, value) != true)) {
                    this.PublisherGUIDField = value;
                    this.RaisePropertyChanged("PublisherGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string DesignCapabilityGUID {
            get {
                return this.DesignCapabilityGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DesignCapabilityGUIDField, value) != true)) {
                    this.DesignCapabilityGUIDField = value;
                    this.RaisePropertyChanged("DesignCapabilityGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public _LIC_PermissionSetMapList PermissionMap {
            get {
                return this.PermissionMapField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionMapField, value) != true)) {
                    this.PermissionMapField = value;
                    this.RaisePropertyChanged("PermissionMap");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_PermissionSetMap", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_PermissionSetMap : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionItemGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PermissionSetGUID {
            get {
                return this.PermissionSetGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetGUIDField, value) != true)) {
                    this.PermissionSetGUIDField = value;
                    this.RaisePropertyChanged("PermissionSetGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string PermissionItemGUID {
            get {
                return this.PermissionItemGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionItemGUIDField, value) != true)) {
                    this.PermissionItemGUIDField = value;
                    this.RaisePropertyChanged("PermissionItemGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string PermissionName {
            get {
                return this.PermissionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionNameField, value) != true)) {
                    this.PermissionNameField = value;
                    this.RaisePropertyChanged("PermissionName");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_ProductLine", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_ProductLine : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProductLineName {
            get {
                return this.ProductLineNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductLineNameField, value) != true)) {
                    this.ProductLineNameField = value;
                    this.RaisePropertyChanged("ProductLineName");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_Product", Namespace="http://tempuri.org/")]
    public class LIC_Product : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ProductNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ProductCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string PublisherGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ProductTypeGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NewProductGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProductName {
            get {
                return this.ProductNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductNameField, value) != true)) {
                    this.ProductNameField = value;
                    this.RaisePropertyChanged("ProductName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ProductCode {
            get {
                return this.ProductCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductCodeField, value) != true)) {
                    this.ProductCodeField = value;
                    this.RaisePropertyChanged("ProductCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PublisherGUID {
            get {
                return this.PublisherGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PublisherGUIDField, value) != true)) {
                    this.PublisherGUIDField = value;
                    this.RaisePropertyChanged("PublisherGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ProductTypeGUID {
            get {
                return this.ProductTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductTypeGUIDField, value) != true)) {
                    this.ProductTypeGUIDField = value;
                    this.RaisePropertyChanged("ProductTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string NewProductGUID {
            get {
                return this.NewProductGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.NewProductGUIDField, value) != true)) {
                    this.NewProductGUIDField = value;
                    this.RaisePropertyChanged("NewProductGUID");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_ProductMap", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_ProductMap : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductLineGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionSetGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseTypeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseUsageGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeographicScopeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LicenseDurationField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProductGUID {
            get {
                return this.ProductGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductGUIDField, value) != true)) {
                    this.ProductGUIDField = value;
                    this.RaisePropertyChanged("ProductGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProductLineGUID {
            get {
                return this.ProductLineGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductLineGUIDField, value) != true)) {
                    this.ProductLineGUIDField = value;
                    this.RaisePropertyChanged("ProductLineGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string PermissionSetGUID {
            get {
                return this.PermissionSetGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionSetGUIDField, value) != true)) {
                    this.PermissionSetGUIDField = value;
                    this.RaisePropertyChanged("PermissionSetGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LicenseTypeGUID {
            get {
                return this.LicenseTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseTypeGUIDField, value) != true)) {
                    this.LicenseTypeGUIDField = value;
                    this.RaisePropertyChanged("LicenseTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string LicenseUsageGUID {
            get {
                return this.LicenseUsageGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseUsageGUIDField, value) != true)) {
                    this.LicenseUsageGUIDField = value;
                    this.RaisePropertyChanged("LicenseUsageGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string GeographicScopeGUID {
            get {
                return this.GeographicScopeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GeographicScopeGUIDField, value) != true)) {
                    this.GeographicScopeGUIDField = value;
                    this.RaisePropertyChanged("GeographicScopeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int LicenseDuration {
            get {
                return this.LicenseDurationField;
            }
            set {
                if ((this.LicenseDurationField.Equals(value) != true)) {
                    this.LicenseDurationField = value;
                    this.RaisePropertyChanged("LicenseDuration");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_ContactGroup", Namespace="http://tempuri.org/")]
    public class TPRT_ContactGroup : TPRT_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerContactGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        public string GroupName {
            get {
                return this.GroupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupNameField, value) != true)) {
                    this.GroupNameField = value;
                    this.RaisePropertyChanged("GroupName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=1)]
        public string GroupGUID {
            get {
                return this.GroupGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupGUIDField, value) != true)) {
                    this.GroupGUIDField = value;
                    this.RaisePropertyChanged("GroupGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2)]
        public string AccountGUID {
            get {
                return this.AccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountGUIDField, value) != true)) {
                    this.AccountGUIDField = value;
                    this.RaisePropertyChanged("AccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=3)]
        public string OwnerContactGUID {
            get {
                return this.OwnerContactGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerContactGUIDField, value) != true)) {
                    this.OwnerContactGUIDField = value;
                    this.RaisePropertyChanged("OwnerContactGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=4)]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_License))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseTimezoneRestriction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseUsage))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSet))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetMap))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetFamily))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseRightsSnapshot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductLine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductMap))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseLeaseCertificate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_Subscription))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_Product))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PRT_DBObject))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_DesignCapability))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_PermissionSetItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_ProductType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_DistributorLicenseTransfer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_GroupLicenseAssignment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseActivation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseDispatchCertificate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseGeographicScope))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LIC_LicenseKind))]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRT_Object", Namespace="http://tempuri.org/")]
    public class PRT_Object : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime LastModifiedDateField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime LastRefreshedField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string GUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string OwnerGUIDField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastModifiedDate {
            get {
                return this.LastModifiedDateField;
            }
            set {
                if ((this.LastModifiedDateField.Equals(value) != true)) {
                    this.LastModifiedDateField = value;
                    this.RaisePropertyChanged("LastModifiedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastRefreshed {
            get {
                return this.LastRefreshedField;
            }
            set {
                if ((this.LastRefreshedField.Equals(value) != true)) {
                    this.LastRefreshedField = value;
                    this.RaisePropertyChanged("LastRefreshed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string OwnerGUID {
            get {
                return this.OwnerGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerGUIDField, value) != true)) {
                    this.OwnerGUIDField = value;
                    this.RaisePropertyChanged("OwnerGUID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LIC_ProductType", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_ProductType : PRT_DBObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_ProductTypeList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_ProductTypeList : System.Collections.Generic.List<LIC_ProductType> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_Account", Namespace="http://tempuri.org/")]
    public class TPRT_Account : TPRT_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Account_Record_Type_formulaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebsiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCountyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingStreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingCountyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingStreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsEducationalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShipInstallationDisksField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        public string AccountGUID {
            get {
                return this.AccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountGUIDField, value) != true)) {
                    this.AccountGUIDField = value;
                    this.RaisePropertyChanged("AccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        public string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNumberField, value) != true)) {
                    this.AccountNumberField = value;
                    this.RaisePropertyChanged("AccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2)]
        public string AccountName {
            get {
                return this.AccountNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNameField, value) != true)) {
                    this.AccountNameField = value;
                    this.RaisePropertyChanged("AccountName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=3)]
        public string CustomerNumber {
            get {
                return this.CustomerNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerNumberField, value) != true)) {
                    this.CustomerNumberField = value;
                    this.RaisePropertyChanged("CustomerNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=4)]
        public string ParentGUID {
            get {
                return this.ParentGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentGUIDField, value) != true)) {
                    this.ParentGUIDField = value;
                    this.RaisePropertyChanged("ParentGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=5)]
        public string Site {
            get {
                return this.SiteField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteField, value) != true)) {
                    this.SiteField = value;
                    this.RaisePropertyChanged("Site");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=6)]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=7)]
        public string Account_Record_Type_formula {
            get {
                return this.Account_Record_Type_formulaField;
            }
            set {
                if ((object.ReferenceEquals(this.Account_Record_Type_formulaField, value) != true)) {
                    this.Account_Record_Type_formulaField = value;
                    this.RaisePropertyChanged("Account_Record_Type_formula");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=8)]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=9)]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=10)]
        public string Website {
            get {
                return this.WebsiteField;
            }
            set {
                if ((object.ReferenceEquals(this.WebsiteField, value) != true)) {
                    this.WebsiteField = value;
                    this.RaisePropertyChanged("Website");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=11)]
        public string BillingCity {
            get {
                return this.BillingCityField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingCityField, value) != true)) {
                    this.BillingCityField = value;
                    this.RaisePropertyChanged("BillingCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=12)]
        public string BillingCountry {
            get {
                return this.BillingCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingCountryField, value) != true)) {
                    this.BillingCountryField = value;
                    this.RaisePropertyChanged("BillingCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=13)]
        public string BillingCounty {
            get {
                return this.BillingCountyField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingCountyField, value) != true)) {
                    this.BillingCountyField = value;
                    this.RaisePropertyChanged("BillingCounty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=14)]
        public string BillingPostalCode {
            get {
                return this.BillingPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingPostalCodeField, value) != true)) {
                    this.BillingPostalCodeField = value;
                    this.RaisePropertyChanged("BillingPostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=15)]
        public string BillingState {
            get {
                return this.BillingStateField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingStateField, value) != true)) {
                    this.BillingStateField = value;
                    this.RaisePropertyChanged("BillingState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=16)]
        public string BillingStreet {
            get {
                return this.BillingStreetField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingStreetField, value) != true)) {
                    this.BillingStreetField = value;
                    this.RaisePropertyChanged("BillingStreet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=17)]
        public string ShippingCity {
            get {
                return this.ShippingCityField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingCityField, value) != true)) {
                    this.ShippingCityField = value;
                    this.RaisePropertyChanged("ShippingCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=18)]
        public string ShippingCountry {
            get {
                return this.ShippingCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingCountryField, value) != true)) {
                    this.ShippingCountryField = value;
                    this.RaisePropertyChanged("ShippingCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=19)]
        public string ShippingCounty {
            get {
                return this.ShippingCountyField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingCountyField, value) != true)) {
                    this.ShippingCountyField = value;
                    this.RaisePropertyChanged("ShippingCounty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=20)]
        public string ShippingPostalCode {
            get {
                return this.ShippingPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingPostalCodeField, value) != true)) {
                    this.ShippingPostalCodeField = value;
                    this.RaisePropertyChanged("ShippingPostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=21)]
        public string ShippingState {
            get {
                return this.ShippingStateField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingStateField, value) != true)) {
                    this.ShippingStateField = value;
                    this.RaisePropertyChanged("ShippingState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=22)]
        public string ShippingStreet {
            get {
                return this.ShippingStreetField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingStreetField, value) != true)) {
                    this.ShippingStreetField = value;
                    this.RaisePropertyChanged("ShippingStreet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=23)]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=24)]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=25)]
        public bool IsEducational {
            get {
                return this.IsEducationalField;
            }
            set {
                if ((this.IsEducationalField.Equals(value) != true)) {
                    this.IsEducationalField = value;
                    this.RaisePropertyChanged("IsEducational");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=26)]
        public bool ShipInstallationDisks {
            get {
                return this.ShipInstallationDisksField;
            }
            set {
                if ((this.ShipInstallationDisksField.Equals(value) != true)) {
                    this.ShipInstallationDisksField = value;
                    this.RaisePropertyChanged("ShipInstallationDisks");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_Contact", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class TPRT_Contact : TPRT_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SalutationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationCHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationENField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationFRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationGEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationJPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSalutationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobilePhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HardwareTesterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingStreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingCountyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailingCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShipInstallationDisksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductInterestsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailOptOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptInMaterialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptInProductsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LeadSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProfileEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EvaluationModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EncryptedIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ContactName {
            get {
                return this.ContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactNameField, value) != true)) {
                    this.ContactNameField = value;
                    this.RaisePropertyChanged("ContactName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AccountGUID {
            get {
                return this.AccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountGUIDField, value) != true)) {
                    this.AccountGUIDField = value;
                    this.RaisePropertyChanged("AccountGUID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CurrencyGUID {
            get {
                return this.CurrencyGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyGUIDField, value) != true)) {
                    this.CurrencyGUIDField = value;
                    this.RaisePropertyChanged("CurrencyGUID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LanguageGUID {
            get {
                return this.LanguageGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguageGUIDField, value) != true)) {
                    this.LanguageGUIDField = value;
                    this.RaisePropertyChanged("LanguageGUID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string UserGUID {
            get {
                return this.UserGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UserGUIDField, value) != true)) {
                    this.UserGUIDField = value;
                    this.RaisePropertyChanged("UserGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Salutation {
            get {
                return this.SalutationField;
            }
            set {
                if ((object.ReferenceEquals(this.SalutationField, value) != true)) {
                    this.SalutationField = value;
                    this.RaisePropertyChanged("Salutation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string EmailSalutationCH {
            get {
                return this.EmailSalutationCHField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationCHField, value) != true)) {
                    this.EmailSalutationCHField = value;
                    this.RaisePropertyChanged("EmailSalutationCH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string EmailSalutationEN {
            get {
                return this.EmailSalutationENField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationENField, value) != true)) {
                    this.EmailSalutationENField = value;
                    this.RaisePropertyChanged("EmailSalutationEN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string EmailSalutationFR {
            get {
                return this.EmailSalutationFRField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationFRField, value) != true)) {
                    this.EmailSalutationFRField = value;
                    this.RaisePropertyChanged("EmailSalutationFR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string EmailSalutationGE {
            get {
                return this.EmailSalutationGEField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationGEField, value) != true)) {
                    this.EmailSalutationGEField = value;
                    this.RaisePropertyChanged("EmailSalutationGE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string EmailSalutationJP {
            get {
                return this.EmailSalutationJPField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationJPField, value) != true)) {
                    this.EmailSalutationJPField = value;
                    this.RaisePropertyChanged("EmailSalutationJP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string EmailSalutation {
            get {
                return this.EmailSalutationField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSalutationField, value) != true)) {
                    this.EmailSalutationField = value;
                    this.RaisePropertyChanged("EmailSalutation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string MobilePhone {
            get {
                return this.MobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.MobilePhoneField, value) != true)) {
                    this.MobilePhoneField = value;
                    this.RaisePropertyChanged("MobilePhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public bool HardwareTester {
            get {
                return this.HardwareTesterField;
            }
            set {
                if ((this.HardwareTesterField.Equals(value) != true)) {
                    this.HardwareTesterField = value;
                    this.RaisePropertyChanged("HardwareTester");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string MailingStreet {
            get {
                return this.MailingStreetField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingStreetField, value) != true)) {
                    this.MailingStreetField = value;
                    this.RaisePropertyChanged("MailingStreet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string MailingCity {
            get {
                return this.MailingCityField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingCityField, value) != true)) {
                    this.MailingCityField = value;
                    this.RaisePropertyChanged("MailingCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string MailingState {
            get {
                return this.MailingStateField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingStateField, value) != true)) {
                    this.MailingStateField = value;
                    this.RaisePropertyChanged("MailingState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string MailingPostalCode {
            get {
                return this.MailingPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingPostalCodeField, value) != true)) {
                    this.MailingPostalCodeField = value;
                    this.RaisePropertyChanged("MailingPostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string MailingCounty {
            get {
                return this.MailingCountyField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingCountyField, value) != true)) {
                    this.MailingCountyField = value;
                    this.RaisePropertyChanged("MailingCounty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string MailingCountry {
            get {
                return this.MailingCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingCountryField, value) != true)) {
                    this.MailingCountryField = value;
                    this.RaisePropertyChanged("MailingCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public bool ShipInstallationDisks {
            get {
                return this.ShipInstallationDisksField;
            }
            set {
                if ((this.ShipInstallationDisksField.Equals(value) != true)) {
                    this.ShipInstallationDisksField = value;
                    this.RaisePropertyChanged("ShipInstallationDisks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string ProductInterests {
            get {
                return this.ProductInterestsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductInterestsField, value) != true)) {
                    this.ProductInterestsField = value;
                    this.RaisePropertyChanged("ProductInterests");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public bool EmailOptOut {
            get {
                return this.EmailOptOutField;
            }
            set {
                if ((this.EmailOptOutField.Equals(value) != true)) {
                    this.EmailOptOutField = value;
                    this.RaisePropertyChanged("EmailOptOut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string OptInMaterial {
            get {
                return this.OptInMaterialField;
            }
            set {
                if ((object.ReferenceEquals(this.OptInMaterialField, value) != true)) {
                    this.OptInMaterialField = value;
                    this.RaisePropertyChanged("OptInMaterial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string OptInProducts {
            get {
                return this.OptInProductsField;
            }
            set {
                if ((object.ReferenceEquals(this.OptInProductsField, value) != true)) {
                    this.OptInProductsField = value;
                    this.RaisePropertyChanged("OptInProducts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string LeadSource {
            get {
                return this.LeadSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.LeadSourceField, value) != true)) {
                    this.LeadSourceField = value;
                    this.RaisePropertyChanged("LeadSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public bool ProfileEnabled {
            get {
                return this.ProfileEnabledField;
            }
            set {
                if ((this.ProfileEnabledField.Equals(value) != true)) {
                    this.ProfileEnabledField = value;
                    this.RaisePropertyChanged("ProfileEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string EvaluationMode {
            get {
                return this.EvaluationModeField;
            }
            set {
                if ((object.ReferenceEquals(this.EvaluationModeField, value) != true)) {
                    this.EvaluationModeField = value;
                    this.RaisePropertyChanged("EvaluationMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string EncryptedId {
            get {
                return this.EncryptedIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EncryptedIdField, value) != true)) {
                    this.EncryptedIdField = value;
                    this.RaisePropertyChanged("EncryptedId");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_Attachment", Namespace="http://tempuri.org/")]
    public class TPRT_Attachment : TPRT_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BodyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BodyLengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttachmentNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentGUIDField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        public string Body {
            get {
                return this.BodyField;
            }
            set {
                if ((object.ReferenceEquals(this.BodyField, value) != true)) {
                    this.BodyField = value;
                    this.RaisePropertyChanged("Body");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public int BodyLength {
            get {
                return this.BodyLengthField;
            }
            set {
                if ((this.BodyLengthField.Equals(value) != true)) {
                    this.BodyLengthField = value;
                    this.RaisePropertyChanged("BodyLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        public string ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentTypeField, value) != true)) {
                    this.ContentTypeField = value;
                    this.RaisePropertyChanged("ContentType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=3)]
        public string AttachmentName {
            get {
                return this.AttachmentNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachmentNameField, value) != true)) {
                    this.AttachmentNameField = value;
                    this.RaisePropertyChanged("AttachmentName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=4)]
        public string ParentGUID {
            get {
                return this.ParentGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentGUIDField, value) != true)) {
                    this.ParentGUIDField = value;
                    this.RaisePropertyChanged("ParentGUID");
                }
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TPRT_Object", Namespace="http://tempuri.org/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPRT_Account))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPRT_Attachment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPRT_Contact))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPRT_ContactGroup))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class TPRT_Object : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastModifiedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastRefreshedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OwnerGUIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastModifiedDate {
            get {
                return this.LastModifiedDateField;
            }
            set {
                if ((this.LastModifiedDateField.Equals(value) != true)) {
                    this.LastModifiedDateField = value;
                    this.RaisePropertyChanged("LastModifiedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastRefreshed {
            get {
                return this.LastRefreshedField;
            }
            set {
                if ((this.LastRefreshedField.Equals(value) != true)) {
                    this.LastRefreshedField = value;
                    this.RaisePropertyChanged("LastRefreshed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string OwnerGUID {
            get {
                return this.OwnerGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerGUIDField, value) != true)) {
                    this.OwnerGUIDField = value;
                    this.RaisePropertyChanged("OwnerGUID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // Not in 025's contract: written as its twin RenewLicenseeResponse.
    [MessageContract(WrapperName = "RejoinLicenseeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class RejoinLicenseeResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public LIC_Subscription SubscriptionHistory;
    }
}
