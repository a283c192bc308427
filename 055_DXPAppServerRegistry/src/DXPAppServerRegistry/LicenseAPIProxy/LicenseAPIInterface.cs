#pragma warning disable 1591

namespace DXPAppServerRegistry.LicenseAPIProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CreateLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CampaignCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProductGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string UserGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int UserCount;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public CreateLicenseRequest() {
        }
        
        public CreateLicenseRequest(string APIVersion, string ClientAddress, string Handle, string CampaignCode, string ProductGUID, string UserGUID, int UserCount) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.CampaignCode = CampaignCode;
            this.ProductGUID = ProductGUID;
            this.UserGUID = UserGUID;
            this.UserCount = UserCount;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEvaluationLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CreateEvaluationLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CampaignCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProductLineGUID;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public CreateEvaluationLicenseRequest() {
        }
        
        public CreateEvaluationLicenseRequest(string APIVersion, string ClientAddress, string Handle, string CampaignCode, string ProductLineGUID) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.CampaignCode = CampaignCode;
            this.ProductLineGUID = ProductLineGUID;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertOnDemandLicenseToStandalone", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConvertOnDemandLicenseToStandaloneRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LicenseAssignmentGUID;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public ConvertOnDemandLicenseToStandaloneRequest() {
        }
        
        public ConvertOnDemandLicenseToStandaloneRequest(string APIVersion, string ClientAddress, string Handle, string LicenseAssignmentGUID) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LicenseAssignmentGUID = LicenseAssignmentGUID;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertStandaloneLicenseToOnDemand", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConvertStandaloneLicenseToOnDemandRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LicenseGUID;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public ConvertStandaloneLicenseToOnDemandRequest() {
        }
        
        public ConvertStandaloneLicenseToOnDemandRequest(string APIVersion, string ClientAddress, string Handle, string LicenseGUID) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LicenseGUID = LicenseGUID;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_ProductLines", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_ProductLinesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_ProductLineList Records;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public AddLIC_ProductLinesRequest() {
        }
        
        public AddLIC_ProductLinesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_ProductLineList Records) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_Subscriptions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_SubscriptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_SubscriptionList Records;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public AddLIC_SubscriptionsRequest() {
        }
        
        public AddLIC_SubscriptionsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_SubscriptionList Records) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_PermissionSets", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_PermissionSetsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_PermissionSetList Records;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public AddLIC_PermissionSetsRequest() {
        }
        
        public AddLIC_PermissionSetsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetList Records) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_PermissionSetFamilies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_PermissionSetFamiliesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_PermissionSetFamilyList Records;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public AddLIC_PermissionSetFamiliesRequest() {
        }
        
        public AddLIC_PermissionSetFamiliesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetFamilyList Records) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_Products", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_ProductsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_ProductList Records;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public AddLIC_ProductsRequest() {
        }
        
        public AddLIC_ProductsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_ProductList Records) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_LicenseUsages", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_LicenseUsagesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_LicenseUsageList Records;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public AddLIC_LicenseUsagesRequest() {
        }
        
        public AddLIC_LicenseUsagesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_LicenseUsageList Records) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_ProductMaps", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_ProductMapsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_ProductMapList Records;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public AddLIC_ProductMapsRequest() {
        }
        
        public AddLIC_ProductMapsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_ProductMapList Records) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_PermissionSetMaps", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_PermissionSetMapsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_PermissionSetMapList Records;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public AddLIC_PermissionSetMapsRequest() {
        }
        
        public AddLIC_PermissionSetMapsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetMapList Records) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_PermissionSetItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_PermissionSetItemsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_PermissionSetItemList Records;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public AddLIC_PermissionSetItemsRequest() {
        }
        
        public AddLIC_PermissionSetItemsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetItemList Records) {
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
            this.APIVersion = APIVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEvaluationLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CreateEvaluationLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_License License;
        
        public CreateEvaluationLicenseResponse() {
        }
        
        public CreateEvaluationLicenseResponse(string Message, LIC_License License) {
            this.Message = Message;
            this.License = License;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_SubscriptionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_SubscriptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_SubscriptionsResponse() {
        }
        
        public AddLIC_SubscriptionsResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_PermissionSetsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_PermissionSetsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_PermissionSetsResponse() {
        }
        
        public AddLIC_PermissionSetsResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_PermissionSetFamiliesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_PermissionSetFamiliesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_PermissionSetFamiliesResponse() {
        }
        
        public AddLIC_PermissionSetFamiliesResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLIC_ProductMapsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddLIC_ProductMapsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_ProductMapsResponse() {
        }
        
        public AddLIC_ProductMapsResponse(string Message, Result_AddUpdateList WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
}
#pragma warning restore 1591
