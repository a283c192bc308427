namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CreateEvaluationLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateEvaluationLicenseRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CampaignCode;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProductLineGUID;
        
        public CreateEvaluationLicenseRequest()
        {
        }
        
        public CreateEvaluationLicenseRequest(string APIVersion, string ClientAddress, string Handle, string CampaignCode, string ProductLineGUID)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.CampaignCode = CampaignCode;
            this.ProductLineGUID = ProductLineGUID;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CreateEvaluationLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateEvaluationLicenseResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_License License;
        
        public CreateEvaluationLicenseResponse()
        {
        }
        
        public CreateEvaluationLicenseResponse(string Message, LIC_License License)
        {
            this.Message = Message;
            this.License = License;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ConvertStandaloneLicenseToOnDemand", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ConvertStandaloneLicenseToOnDemandRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LicenseGUID;
        
        public ConvertStandaloneLicenseToOnDemandRequest()
        {
        }
        
        public ConvertStandaloneLicenseToOnDemandRequest(string APIVersion, string ClientAddress, string Handle, string LicenseGUID)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LicenseGUID = LicenseGUID;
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
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ConvertOnDemandLicenseToStandalone", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ConvertOnDemandLicenseToStandaloneRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string LicenseAssignmentGUID;
        
        public ConvertOnDemandLicenseToStandaloneRequest()
        {
        }
        
        public ConvertOnDemandLicenseToStandaloneRequest(string APIVersion, string ClientAddress, string Handle, string LicenseAssignmentGUID)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LicenseAssignmentGUID = LicenseAssignmentGUID;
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
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_PermissionSetFamilies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_PermissionSetFamiliesRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_PermissionSetFamilyList Records;
        
        public AddLIC_PermissionSetFamiliesRequest()
        {
        }
        
        public AddLIC_PermissionSetFamiliesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetFamilyList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_PermissionSetFamiliesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_PermissionSetFamiliesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_PermissionSetFamiliesResponse()
        {
        }
        
        public AddLIC_PermissionSetFamiliesResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_PermissionSetItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_PermissionSetItemsRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_PermissionSetItemList Records;
        
        public AddLIC_PermissionSetItemsRequest()
        {
        }
        
        public AddLIC_PermissionSetItemsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetItemList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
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
    [MessageContractAttribute(WrapperName="AddLIC_PermissionSetMaps", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_PermissionSetMapsRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_PermissionSetMapList Records;
        
        public AddLIC_PermissionSetMapsRequest()
        {
        }
        
        public AddLIC_PermissionSetMapsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetMapList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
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
    [MessageContractAttribute(WrapperName="AddLIC_PermissionSets", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_PermissionSetsRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_PermissionSetList Records;
        
        public AddLIC_PermissionSetsRequest()
        {
        }
        
        public AddLIC_PermissionSetsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_PermissionSetList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_PermissionSetsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_PermissionSetsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_PermissionSetsResponse()
        {
        }
        
        public AddLIC_PermissionSetsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_ProductLines", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_ProductLinesRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_ProductLineList Records;
        
        public AddLIC_ProductLinesRequest()
        {
        }
        
        public AddLIC_ProductLinesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_ProductLineList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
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
    [MessageContractAttribute(WrapperName="AddLIC_ProductMaps", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_ProductMapsRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_ProductMapList Records;
        
        public AddLIC_ProductMapsRequest()
        {
        }
        
        public AddLIC_ProductMapsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_ProductMapList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_ProductMapsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_ProductMapsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_ProductMapsResponse()
        {
        }
        
        public AddLIC_ProductMapsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_Products", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_ProductsRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_ProductList Records;
        
        public AddLIC_ProductsRequest()
        {
        }
        
        public AddLIC_ProductsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_ProductList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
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
    [MessageContractAttribute(WrapperName="AddLIC_ProductTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_ProductTypesRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_ProductTypeList Records;
        
        public AddLIC_ProductTypesRequest()
        {
        }
        
        public AddLIC_ProductTypesRequest(string APIVersion, string ClientAddress, string Handle, _LIC_ProductTypeList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_ProductTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_ProductTypesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_ProductTypesResponse()
        {
        }
        
        public AddLIC_ProductTypesResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_Subscriptions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_SubscriptionsRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _LIC_SubscriptionList Records;
        
        public AddLIC_SubscriptionsRequest()
        {
        }
        
        public AddLIC_SubscriptionsRequest(string APIVersion, string ClientAddress, string Handle, _LIC_SubscriptionList Records)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Records = Records;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddLIC_SubscriptionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AddLIC_SubscriptionsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_AddUpdateList WebResult;
        
        public AddLIC_SubscriptionsResponse()
        {
        }
        
        public AddLIC_SubscriptionsResponse(string Message, Result_AddUpdateList WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CancelSubscription", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancelSubscriptionRequest
    {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string SubscriptionGUID;
        
        public CancelSubscriptionRequest()
        {
        }
        
        public CancelSubscriptionRequest(string APIVersion, string ClientAddress, string Handle, string SubscriptionGUID)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.SubscriptionGUID = SubscriptionGUID;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CancelSubscriptionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancelSubscriptionResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public PRT_Result WebResult;
        
        public CancelSubscriptionResponse()
        {
        }
        
        public CancelSubscriptionResponse(string Message, PRT_Result WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
}
