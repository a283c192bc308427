namespace Melnotro.DxpAppServer.NIS.AppRegistryService
{
    // The App Registry's ASMX contract (055 AppRegistryWebService: request element = operation, response element =
    // operation + "Response", result = operation + "Result") as the client in AppRegistryWebServiceSoapClient.cs calls it.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="AppRegistryService.AppRegistryWebServiceSoap")]
    public interface AppRegistryWebServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        LoginResponse Login(LoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishNewProduct", ReplyAction="*")]
        PublishNewProductResponse PublishNewProduct(PublishNewProductRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateProduct", ReplyAction="*")]
        UpdateProductResponse UpdateProduct(UpdateProductRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishProductNewVersion", ReplyAction="*")]
        PublishProductNewVersionResponse PublishProductNewVersion(PublishProductNewVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateProductVersion", ReplyAction="*")]
        UpdateProductVersionResponse UpdateProductVersion(UpdateProductVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersions", ReplyAction="*")]
        GetProductVersionsResponse GetProductVersions(GetProductVersionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionsByGUIDs", ReplyAction="*")]
        GetProductVersionsByGUIDsResponse GetProductVersionsByGUIDs(GetProductVersionsByGUIDsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductLastVersion", ReplyAction="*")]
        GetProductLastVersionResponse GetProductLastVersion(GetProductLastVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionByGUID", ReplyAction="*")]
        GetProductVersionByGUIDResponse GetProductVersionByGUID(GetProductVersionByGUIDRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductVersion", ReplyAction="*")]
        DeleteProductVersionResponse DeleteProductVersion(DeleteProductVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductVersionWithData", ReplyAction="*")]
        DeleteProductVersionWithDataResponse DeleteProductVersionWithData(DeleteProductVersionWithDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionResources", ReplyAction="*")]
        GetProductVersionResourcesResponse GetProductVersionResources(GetProductVersionResourcesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductResource", ReplyAction="*")]
        DeleteProductResourceResponse DeleteProductResource(DeleteProductResourceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetThirdPartyExtensions", ReplyAction="*")]
        GetThirdPartyExtensionsResponse GetThirdPartyExtensions(GetThirdPartyExtensionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductsForOrganization", ReplyAction="*")]
        GetProductsForOrganizationResponse GetProductsForOrganization(GetProductsForOrganizationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProducts", ReplyAction="*")]
        GetProductsResponse GetProducts(GetProductsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableProducts", ReplyAction="*")]
        GetAvailableProductsResponse GetAvailableProducts(GetAvailableProductsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductsByGuids", ReplyAction="*")]
        GetProductsByGuidsResponse GetProductsByGuids(GetProductsByGuidsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableProductsByGuids", ReplyAction="*")]
        GetAvailableProductsByGuidsResponse GetAvailableProductsByGuids(GetAvailableProductsByGuidsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductsByHrids", ReplyAction="*")]
        GetProductsByHridsResponse GetProductsByHrids(GetProductsByHridsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProduct", ReplyAction="*")]
        GetProductResponse GetProduct(GetProductRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductByHRID", ReplyAction="*")]
        GetProductByHRIDResponse GetProductByHRID(GetProductByHRIDRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUpdateProduct", ReplyAction="*")]
        GetUpdateProductResponse GetUpdateProduct(GetUpdateProductRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckProductExists", ReplyAction="*")]
        CheckProductExistsResponse CheckProductExists(CheckProductExistsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLifecycleStates", ReplyAction="*")]
        GetLifecycleStatesResponse GetLifecycleStates(GetLifecycleStatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStateTransitions", ReplyAction="*")]
        GetStateTransitionsResponse GetStateTransitions(GetStateTransitionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VersionStateTransit", ReplyAction="*")]
        VersionStateTransitResponse VersionStateTransit(VersionStateTransitRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddLIC_ProductMap", ReplyAction="*")]
        AddLIC_ProductMapResponse AddLIC_ProductMap(AddLIC_ProductMapRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLIC_ProductMaps", ReplyAction="*")]
        GetLIC_ProductMapsResponse GetLIC_ProductMaps(GetLIC_ProductMapsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLIC_ProductMapsForExtension", ReplyAction="*")]
        GetLIC_ProductMapsForExtensionResponse GetLIC_ProductMapsForExtension(GetLIC_ProductMapsForExtensionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLIC_ProductMapsForExtensions", ReplyAction="*")]
        GetLIC_ProductMapsForExtensionsResponse GetLIC_ProductMapsForExtensions(GetLIC_ProductMapsForExtensionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteLIC_ProductMap", ReplyAction="*")]
        DeleteLIC_ProductMapResponse DeleteLIC_ProductMap(DeleteLIC_ProductMapRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddProductSharing", ReplyAction="*")]
        AddProductSharingResponse AddProductSharing(AddProductSharingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategoryByGUID", ReplyAction="*")]
        GetCategoryByGUIDResponse GetCategoryByGUID(GetCategoryByGUIDRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategories", ReplyAction="*")]
        GetCategoriesResponse GetCategories(GetCategoriesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCategory", ReplyAction="*")]
        AddCategoryResponse AddCategory(AddCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSharing", ReplyAction="*")]
        AddSharingResponse AddSharing(AddSharingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddVersionsSharing", ReplyAction="*")]
        AddVersionsSharingResponse AddVersionsSharing(AddVersionsSharingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSharing", ReplyAction="*")]
        GetSharingResponse GetSharing(GetSharingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSharings", ReplyAction="*")]
        GetSharingsResponse GetSharings(GetSharingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteSharing", ReplyAction="*")]
        DeleteSharingResponse DeleteSharing(DeleteSharingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteVersionsSharing", ReplyAction="*")]
        DeleteVersionsSharingResponse DeleteVersionsSharing(DeleteVersionsSharingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVaultServiceUrl", ReplyAction="*")]
        GetVaultServiceUrlResponse GetVaultServiceUrl(GetVaultServiceUrlRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InstallationStatus", ReplyAction="*")]
        InstallationStatusResponse InstallationStatus(InstallationStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Test", ReplyAction="*")]
        void Test();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="Login", Namespace="http://tempuri.org/")]
        public LoginRequestBody Body;

        public LoginRequest()
        {
        }

        public LoginRequest(LoginRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Username;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool SecureLogin;

        public LoginRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="LoginResponse", Namespace="http://tempuri.org/")]
        public LoginResponseBody Body;

        public LoginResponse()
        {
        }

        public LoginResponse(LoginResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LoginResult;

        public LoginResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PublishNewProductRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="PublishNewProduct", Namespace="http://tempuri.org/")]
        public PublishNewProductRequestBody Body;

        public PublishNewProductRequest()
        {
        }

        public PublishNewProductRequest(PublishNewProductRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class PublishNewProductRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ASR_Product Product;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_ProductVersion Version;

        public PublishNewProductRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PublishNewProductResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="PublishNewProductResponse", Namespace="http://tempuri.org/")]
        public PublishNewProductResponseBody Body;

        public PublishNewProductResponse()
        {
        }

        public PublishNewProductResponse(PublishNewProductResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class PublishNewProductResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_ProductVersion PublishNewProductResult;

        public PublishNewProductResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProductRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="UpdateProduct", Namespace="http://tempuri.org/")]
        public UpdateProductRequestBody Body;

        public UpdateProductRequest()
        {
        }

        public UpdateProductRequest(UpdateProductRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateProductRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ASR_Product Product;

        public UpdateProductRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProductResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="UpdateProductResponse", Namespace="http://tempuri.org/")]
        public UpdateProductResponseBody Body;

        public UpdateProductResponse()
        {
        }

        public UpdateProductResponse(UpdateProductResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateProductResponseBody
    {
        public UpdateProductResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PublishProductNewVersionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="PublishProductNewVersion", Namespace="http://tempuri.org/")]
        public PublishProductNewVersionRequestBody Body;

        public PublishProductNewVersionRequest()
        {
        }

        public PublishProductNewVersionRequest(PublishProductNewVersionRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class PublishProductNewVersionRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ASR_ProductVersion Version;

        public PublishProductNewVersionRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PublishProductNewVersionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="PublishProductNewVersionResponse", Namespace="http://tempuri.org/")]
        public PublishProductNewVersionResponseBody Body;

        public PublishProductNewVersionResponse()
        {
        }

        public PublishProductNewVersionResponse(PublishProductNewVersionResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class PublishProductNewVersionResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_ProductVersion PublishProductNewVersionResult;

        public PublishProductNewVersionResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProductVersionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="UpdateProductVersion", Namespace="http://tempuri.org/")]
        public UpdateProductVersionRequestBody Body;

        public UpdateProductVersionRequest()
        {
        }

        public UpdateProductVersionRequest(UpdateProductVersionRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateProductVersionRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ASR_ProductVersion Version;

        public UpdateProductVersionRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProductVersionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="UpdateProductVersionResponse", Namespace="http://tempuri.org/")]
        public UpdateProductVersionResponseBody Body;

        public UpdateProductVersionResponse()
        {
        }

        public UpdateProductVersionResponse(UpdateProductVersionResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateProductVersionResponseBody
    {
        public UpdateProductVersionResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductVersionsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductVersions", Namespace="http://tempuri.org/")]
        public GetProductVersionsRequestBody Body;

        public GetProductVersionsRequest()
        {
        }

        public GetProductVersionsRequest(GetProductVersionsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductVersionsRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductGUID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_PlatformVersion PlatformVersion;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LicenseCode;

        public GetProductVersionsRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductVersionsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductVersionsResponse", Namespace="http://tempuri.org/")]
        public GetProductVersionsResponseBody Body;

        public GetProductVersionsResponse()
        {
        }

        public GetProductVersionsResponse(GetProductVersionsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductVersionsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_ProductVersion[] GetProductVersionsResult;

        public GetProductVersionsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductVersionsByGUIDsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductVersionsByGUIDs", Namespace="http://tempuri.org/")]
        public GetProductVersionsByGUIDsRequestBody Body;

        public GetProductVersionsByGUIDsRequest()
        {
        }

        public GetProductVersionsByGUIDsRequest(GetProductVersionsByGUIDsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductVersionsByGUIDsRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString VersionGUIDs;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_PlatformVersion PlatformVersion;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LicenseCode;

        public GetProductVersionsByGUIDsRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductVersionsByGUIDsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductVersionsByGUIDsResponse", Namespace="http://tempuri.org/")]
        public GetProductVersionsByGUIDsResponseBody Body;

        public GetProductVersionsByGUIDsResponse()
        {
        }

        public GetProductVersionsByGUIDsResponse(GetProductVersionsByGUIDsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductVersionsByGUIDsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_ProductVersion[] GetProductVersionsByGUIDsResult;

        public GetProductVersionsByGUIDsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductLastVersionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductLastVersion", Namespace="http://tempuri.org/")]
        public GetProductLastVersionRequestBody Body;

        public GetProductLastVersionRequest()
        {
        }

        public GetProductLastVersionRequest(GetProductLastVersionRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductLastVersionRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductGUID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_PlatformVersion PlatformVersion;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LicenseCode;

        public GetProductLastVersionRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductLastVersionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductLastVersionResponse", Namespace="http://tempuri.org/")]
        public GetProductLastVersionResponseBody Body;

        public GetProductLastVersionResponse()
        {
        }

        public GetProductLastVersionResponse(GetProductLastVersionResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductLastVersionResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_ProductVersion GetProductLastVersionResult;

        public GetProductLastVersionResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductVersionByGUIDRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductVersionByGUID", Namespace="http://tempuri.org/")]
        public GetProductVersionByGUIDRequestBody Body;

        public GetProductVersionByGUIDRequest()
        {
        }

        public GetProductVersionByGUIDRequest(GetProductVersionByGUIDRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductVersionByGUIDRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string VersionGUID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_PlatformVersion PlatformVersion;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LicenseCode;

        public GetProductVersionByGUIDRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductVersionByGUIDResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductVersionByGUIDResponse", Namespace="http://tempuri.org/")]
        public GetProductVersionByGUIDResponseBody Body;

        public GetProductVersionByGUIDResponse()
        {
        }

        public GetProductVersionByGUIDResponse(GetProductVersionByGUIDResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductVersionByGUIDResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_ProductVersion GetProductVersionByGUIDResult;

        public GetProductVersionByGUIDResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductVersionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteProductVersion", Namespace="http://tempuri.org/")]
        public DeleteProductVersionRequestBody Body;

        public DeleteProductVersionRequest()
        {
        }

        public DeleteProductVersionRequest(DeleteProductVersionRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductVersionRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string VersionGUID;

        public DeleteProductVersionRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductVersionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteProductVersionResponse", Namespace="http://tempuri.org/")]
        public DeleteProductVersionResponseBody Body;

        public DeleteProductVersionResponse()
        {
        }

        public DeleteProductVersionResponse(DeleteProductVersionResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductVersionResponseBody
    {
        public DeleteProductVersionResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductVersionWithDataRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteProductVersionWithData", Namespace="http://tempuri.org/")]
        public DeleteProductVersionWithDataRequestBody Body;

        public DeleteProductVersionWithDataRequest()
        {
        }

        public DeleteProductVersionWithDataRequest(DeleteProductVersionWithDataRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductVersionWithDataRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string VersionGUID;

        public DeleteProductVersionWithDataRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductVersionWithDataResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteProductVersionWithDataResponse", Namespace="http://tempuri.org/")]
        public DeleteProductVersionWithDataResponseBody Body;

        public DeleteProductVersionWithDataResponse()
        {
        }

        public DeleteProductVersionWithDataResponse(DeleteProductVersionWithDataResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductVersionWithDataResponseBody
    {
        public DeleteProductVersionWithDataResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductVersionResourcesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductVersionResources", Namespace="http://tempuri.org/")]
        public GetProductVersionResourcesRequestBody Body;

        public GetProductVersionResourcesRequest()
        {
        }

        public GetProductVersionResourcesRequest(GetProductVersionResourcesRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductVersionResourcesRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductVersionGUID;

        public GetProductVersionResourcesRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductVersionResourcesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductVersionResourcesResponse", Namespace="http://tempuri.org/")]
        public GetProductVersionResourcesResponseBody Body;

        public GetProductVersionResourcesResponse()
        {
        }

        public GetProductVersionResourcesResponse(GetProductVersionResourcesResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductVersionResourcesResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_ProductResource[] GetProductVersionResourcesResult;

        public GetProductVersionResourcesResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductResourceRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteProductResource", Namespace="http://tempuri.org/")]
        public DeleteProductResourceRequestBody Body;

        public DeleteProductResourceRequest()
        {
        }

        public DeleteProductResourceRequest(DeleteProductResourceRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductResourceRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ResourceGUID;

        public DeleteProductResourceRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProductResourceResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteProductResourceResponse", Namespace="http://tempuri.org/")]
        public DeleteProductResourceResponseBody Body;

        public DeleteProductResourceResponse()
        {
        }

        public DeleteProductResourceResponse(DeleteProductResourceResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProductResourceResponseBody
    {
        public DeleteProductResourceResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetThirdPartyExtensionsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetThirdPartyExtensions", Namespace="http://tempuri.org/")]
        public GetThirdPartyExtensionsRequestBody Body;

        public GetThirdPartyExtensionsRequest()
        {
        }

        public GetThirdPartyExtensionsRequest(GetThirdPartyExtensionsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetThirdPartyExtensionsRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        public GetThirdPartyExtensionsRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetThirdPartyExtensionsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetThirdPartyExtensionsResponse", Namespace="http://tempuri.org/")]
        public GetThirdPartyExtensionsResponseBody Body;

        public GetThirdPartyExtensionsResponse()
        {
        }

        public GetThirdPartyExtensionsResponse(GetThirdPartyExtensionsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetThirdPartyExtensionsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product[] GetThirdPartyExtensionsResult;

        public GetThirdPartyExtensionsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductsForOrganizationRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductsForOrganization", Namespace="http://tempuri.org/")]
        public GetProductsForOrganizationRequestBody Body;

        public GetProductsForOrganizationRequest()
        {
        }

        public GetProductsForOrganizationRequest(GetProductsForOrganizationRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductsForOrganizationRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public bool onlyLastVersion;

        public GetProductsForOrganizationRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductsForOrganizationResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductsForOrganizationResponse", Namespace="http://tempuri.org/")]
        public GetProductsForOrganizationResponseBody Body;

        public GetProductsForOrganizationResponse()
        {
        }

        public GetProductsForOrganizationResponse(GetProductsForOrganizationResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductsForOrganizationResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product[] GetProductsForOrganizationResult;

        public GetProductsForOrganizationResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProducts", Namespace="http://tempuri.org/")]
        public GetProductsRequestBody Body;

        public GetProductsRequest()
        {
        }

        public GetProductsRequest(GetProductsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductsRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ASR_PlatformVersion PlatformVersions;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ProductLineGuid;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CategoryGuid;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string LicenseCode;

        public GetProductsRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductsResponse", Namespace="http://tempuri.org/")]
        public GetProductsResponseBody Body;

        public GetProductsResponse()
        {
        }

        public GetProductsResponse(GetProductsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product[] GetProductsResult;

        public GetProductsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProductsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetAvailableProducts", Namespace="http://tempuri.org/")]
        public GetAvailableProductsRequestBody Body;

        public GetAvailableProductsRequest()
        {
        }

        public GetAvailableProductsRequest(GetAvailableProductsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAvailableProductsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product[] GetAvailableProductsResult;

        public GetAvailableProductsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProductsByGuidsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetAvailableProductsByGuids", Namespace="http://tempuri.org/")]
        public GetAvailableProductsByGuidsRequestBody Body;

        public GetAvailableProductsByGuidsRequest()
        {
        }

        public GetAvailableProductsByGuidsRequest(GetAvailableProductsByGuidsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAvailableProductsByGuidsRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString Guids;

        public GetAvailableProductsByGuidsRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProductsByGuidsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetAvailableProductsByGuidsResponse", Namespace="http://tempuri.org/")]
        public GetAvailableProductsByGuidsResponseBody Body;

        public GetAvailableProductsByGuidsResponse()
        {
        }

        public GetAvailableProductsByGuidsResponse(GetAvailableProductsByGuidsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAvailableProductsByGuidsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product[] GetAvailableProductsByGuidsResult;

        public GetAvailableProductsByGuidsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductsByHridsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductsByHrids", Namespace="http://tempuri.org/")]
        public GetProductsByHridsRequestBody Body;

        public GetProductsByHridsRequest()
        {
        }

        public GetProductsByHridsRequest(GetProductsByHridsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductsByHridsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductsByHridsResponse", Namespace="http://tempuri.org/")]
        public GetProductsByHridsResponseBody Body;

        public GetProductsByHridsResponse()
        {
        }

        public GetProductsByHridsResponse(GetProductsByHridsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductsByHridsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product[] GetProductsByHridsResult;

        public GetProductsByHridsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductResponse", Namespace="http://tempuri.org/")]
        public GetProductResponseBody Body;

        public GetProductResponse()
        {
        }

        public GetProductResponse(GetProductResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductByHRIDResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product GetProductByHRIDResult;

        public GetProductByHRIDResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUpdateProductRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetUpdateProduct", Namespace="http://tempuri.org/")]
        public GetUpdateProductRequestBody Body;

        public GetUpdateProductRequest()
        {
        }

        public GetUpdateProductRequest(GetUpdateProductRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUpdateProductResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetUpdateProductResponse", Namespace="http://tempuri.org/")]
        public GetUpdateProductResponseBody Body;

        public GetUpdateProductResponse()
        {
        }

        public GetUpdateProductResponse(GetUpdateProductResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUpdateProductResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product GetUpdateProductResult;

        public GetUpdateProductResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckProductExistsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="CheckProductExists", Namespace="http://tempuri.org/")]
        public CheckProductExistsRequestBody Body;

        public CheckProductExistsRequest()
        {
        }

        public CheckProductExistsRequest(CheckProductExistsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLifecycleStatesRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        public GetLifecycleStatesRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLifecycleStatesResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_State[] GetLifecycleStatesResult;

        public GetLifecycleStatesResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetStateTransitionsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_StateTransition[] GetStateTransitionsResult;

        public GetStateTransitionsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VersionStateTransitRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="VersionStateTransit", Namespace="http://tempuri.org/")]
        public VersionStateTransitRequestBody Body;

        public VersionStateTransitRequest()
        {
        }

        public VersionStateTransitRequest(VersionStateTransitRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class VersionStateTransitRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductVersionGUID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_StateTransition StateTransion;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Reason;

        public VersionStateTransitRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VersionStateTransitResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="VersionStateTransitResponse", Namespace="http://tempuri.org/")]
        public VersionStateTransitResponseBody Body;

        public VersionStateTransitResponse()
        {
        }

        public VersionStateTransitResponse(VersionStateTransitResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class VersionStateTransitResponseBody
    {
        public VersionStateTransitResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddLIC_ProductMapRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddLIC_ProductMap", Namespace="http://tempuri.org/")]
        public AddLIC_ProductMapRequestBody Body;

        public AddLIC_ProductMapRequest()
        {
        }

        public AddLIC_ProductMapRequest(AddLIC_ProductMapRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddLIC_ProductMapRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public LIC_ProductMap ProductMap;

        public AddLIC_ProductMapRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddLIC_ProductMapResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddLIC_ProductMapResponse", Namespace="http://tempuri.org/")]
        public AddLIC_ProductMapResponseBody Body;

        public AddLIC_ProductMapResponse()
        {
        }

        public AddLIC_ProductMapResponse(AddLIC_ProductMapResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddLIC_ProductMapResponseBody
    {
        public AddLIC_ProductMapResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLIC_ProductMapsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetLIC_ProductMaps", Namespace="http://tempuri.org/")]
        public GetLIC_ProductMapsRequestBody Body;

        public GetLIC_ProductMapsRequest()
        {
        }

        public GetLIC_ProductMapsRequest(GetLIC_ProductMapsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLIC_ProductMapsRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LIC_ProductGUID;

        public GetLIC_ProductMapsRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLIC_ProductMapsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetLIC_ProductMapsResponse", Namespace="http://tempuri.org/")]
        public GetLIC_ProductMapsResponseBody Body;

        public GetLIC_ProductMapsResponse()
        {
        }

        public GetLIC_ProductMapsResponse(GetLIC_ProductMapsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLIC_ProductMapsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public LIC_ProductMap[] GetLIC_ProductMapsResult;

        public GetLIC_ProductMapsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLIC_ProductMapsForExtensionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetLIC_ProductMapsForExtension", Namespace="http://tempuri.org/")]
        public GetLIC_ProductMapsForExtensionRequestBody Body;

        public GetLIC_ProductMapsForExtensionRequest()
        {
        }

        public GetLIC_ProductMapsForExtensionRequest(GetLIC_ProductMapsForExtensionRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLIC_ProductMapsForExtensionRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductGUID;

        public GetLIC_ProductMapsForExtensionRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLIC_ProductMapsForExtensionResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetLIC_ProductMapsForExtensionResponse", Namespace="http://tempuri.org/")]
        public GetLIC_ProductMapsForExtensionResponseBody Body;

        public GetLIC_ProductMapsForExtensionResponse()
        {
        }

        public GetLIC_ProductMapsForExtensionResponse(GetLIC_ProductMapsForExtensionResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLIC_ProductMapsForExtensionResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public LIC_ProductMap[] GetLIC_ProductMapsForExtensionResult;

        public GetLIC_ProductMapsForExtensionResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLIC_ProductMapsForExtensionsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetLIC_ProductMapsForExtensions", Namespace="http://tempuri.org/")]
        public GetLIC_ProductMapsForExtensionsRequestBody Body;

        public GetLIC_ProductMapsForExtensionsRequest()
        {
        }

        public GetLIC_ProductMapsForExtensionsRequest(GetLIC_ProductMapsForExtensionsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLIC_ProductMapsForExtensionsRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString ProductGUIDs;

        public GetLIC_ProductMapsForExtensionsRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLIC_ProductMapsForExtensionsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetLIC_ProductMapsForExtensionsResponse", Namespace="http://tempuri.org/")]
        public GetLIC_ProductMapsForExtensionsResponseBody Body;

        public GetLIC_ProductMapsForExtensionsResponse()
        {
        }

        public GetLIC_ProductMapsForExtensionsResponse(GetLIC_ProductMapsForExtensionsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLIC_ProductMapsForExtensionsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public LIC_ProductMap[] GetLIC_ProductMapsForExtensionsResult;

        public GetLIC_ProductMapsForExtensionsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteLIC_ProductMapRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteLIC_ProductMap", Namespace="http://tempuri.org/")]
        public DeleteLIC_ProductMapRequestBody Body;

        public DeleteLIC_ProductMapRequest()
        {
        }

        public DeleteLIC_ProductMapRequest(DeleteLIC_ProductMapRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteLIC_ProductMapRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LIC_ProductGUID;

        public DeleteLIC_ProductMapRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteLIC_ProductMapResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteLIC_ProductMapResponse", Namespace="http://tempuri.org/")]
        public DeleteLIC_ProductMapResponseBody Body;

        public DeleteLIC_ProductMapResponse()
        {
        }

        public DeleteLIC_ProductMapResponse(DeleteLIC_ProductMapResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteLIC_ProductMapResponseBody
    {
        public DeleteLIC_ProductMapResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddProductSharingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddProductSharing", Namespace="http://tempuri.org/")]
        public AddProductSharingRequestBody Body;

        public AddProductSharingRequest()
        {
        }

        public AddProductSharingRequest(AddProductSharingRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddProductSharingRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductGUID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string OrganisationGUID;

        public AddProductSharingRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddProductSharingResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddProductSharingResponse", Namespace="http://tempuri.org/")]
        public AddProductSharingResponseBody Body;

        public AddProductSharingResponse()
        {
        }

        public AddProductSharingResponse(AddProductSharingResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddProductSharingResponseBody
    {
        public AddProductSharingResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoryByGUIDRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetCategoryByGUID", Namespace="http://tempuri.org/")]
        public GetCategoryByGUIDRequestBody Body;

        public GetCategoryByGUIDRequest()
        {
        }

        public GetCategoryByGUIDRequest(GetCategoryByGUIDRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoryByGUIDRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CategoryGUID;

        public GetCategoryByGUIDRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoryByGUIDResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetCategoryByGUIDResponse", Namespace="http://tempuri.org/")]
        public GetCategoryByGUIDResponseBody Body;

        public GetCategoryByGUIDResponse()
        {
        }

        public GetCategoryByGUIDResponse(GetCategoryByGUIDResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoryByGUIDResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Category GetCategoryByGUIDResult;

        public GetCategoryByGUIDResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoriesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetCategories", Namespace="http://tempuri.org/")]
        public GetCategoriesRequestBody Body;

        public GetCategoriesRequest()
        {
        }

        public GetCategoriesRequest(GetCategoriesRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoriesRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        public GetCategoriesRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoriesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetCategoriesResponse", Namespace="http://tempuri.org/")]
        public GetCategoriesResponseBody Body;

        public GetCategoriesResponse()
        {
        }

        public GetCategoriesResponse(GetCategoriesResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoriesResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Category[] GetCategoriesResult;

        public GetCategoriesResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddCategoryRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddCategory", Namespace="http://tempuri.org/")]
        public AddCategoryRequestBody Body;

        public AddCategoryRequest()
        {
        }

        public AddCategoryRequest(AddCategoryRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddCategoryRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CategoryName;

        public AddCategoryRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddCategoryResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddCategoryResponse", Namespace="http://tempuri.org/")]
        public AddCategoryResponseBody Body;

        public AddCategoryResponse()
        {
        }

        public AddCategoryResponse(AddCategoryResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddCategoryResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Category AddCategoryResult;

        public AddCategoryResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSharingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddSharing", Namespace="http://tempuri.org/")]
        public AddSharingRequestBody Body;

        public AddSharingRequest()
        {
        }

        public AddSharingRequest(AddSharingRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSharingRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ASR_ACLEntry[] ACLEntries;

        public AddSharingRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSharingResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddSharingResponse", Namespace="http://tempuri.org/")]
        public AddSharingResponseBody Body;

        public AddSharingResponse()
        {
        }

        public AddSharingResponse(AddSharingResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSharingResponseBody
    {
        public AddSharingResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddVersionsSharingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddVersionsSharing", Namespace="http://tempuri.org/")]
        public AddVersionsSharingRequestBody Body;

        public AddVersionsSharingRequest()
        {
        }

        public AddVersionsSharingRequest(AddVersionsSharingRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddVersionsSharingRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ASR_ACLEntry[] ACLEntries;

        public AddVersionsSharingRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddVersionsSharingResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="AddVersionsSharingResponse", Namespace="http://tempuri.org/")]
        public AddVersionsSharingResponseBody Body;

        public AddVersionsSharingResponse()
        {
        }

        public AddVersionsSharingResponse(AddVersionsSharingResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddVersionsSharingResponseBody
    {
        public AddVersionsSharingResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSharingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetSharing", Namespace="http://tempuri.org/")]
        public GetSharingRequestBody Body;

        public GetSharingRequest()
        {
        }

        public GetSharingRequest(GetSharingRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSharingRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ObjectID;

        public GetSharingRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSharingResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetSharingResponse", Namespace="http://tempuri.org/")]
        public GetSharingResponseBody Body;

        public GetSharingResponse()
        {
        }

        public GetSharingResponse(GetSharingResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSharingResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_ACLEntry[] GetSharingResult;

        public GetSharingResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSharingsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetSharings", Namespace="http://tempuri.org/")]
        public GetSharingsRequestBody Body;

        public GetSharingsRequest()
        {
        }

        public GetSharingsRequest(GetSharingsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSharingsRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString ObjectIDs;

        public GetSharingsRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSharingsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetSharingsResponse", Namespace="http://tempuri.org/")]
        public GetSharingsResponseBody Body;

        public GetSharingsResponse()
        {
        }

        public GetSharingsResponse(GetSharingsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSharingsResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_ACLEntry[] GetSharingsResult;

        public GetSharingsResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSharingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteSharing", Namespace="http://tempuri.org/")]
        public DeleteSharingRequestBody Body;

        public DeleteSharingRequest()
        {
        }

        public DeleteSharingRequest(DeleteSharingRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteSharingRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ASR_ACLEntry[] ACLEntries;

        public DeleteSharingRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSharingResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteSharingResponse", Namespace="http://tempuri.org/")]
        public DeleteSharingResponseBody Body;

        public DeleteSharingResponse()
        {
        }

        public DeleteSharingResponse(DeleteSharingResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteSharingResponseBody
    {
        public DeleteSharingResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteVersionsSharingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteVersionsSharing", Namespace="http://tempuri.org/")]
        public DeleteVersionsSharingRequestBody Body;

        public DeleteVersionsSharingRequest()
        {
        }

        public DeleteVersionsSharingRequest(DeleteVersionsSharingRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteVersionsSharingRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ASR_ACLEntry[] ACLEntries;

        public DeleteVersionsSharingRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteVersionsSharingResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="DeleteVersionsSharingResponse", Namespace="http://tempuri.org/")]
        public DeleteVersionsSharingResponseBody Body;

        public DeleteVersionsSharingResponse()
        {
        }

        public DeleteVersionsSharingResponse(DeleteVersionsSharingResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteVersionsSharingResponseBody
    {
        public DeleteVersionsSharingResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVaultServiceUrlRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetVaultServiceUrl", Namespace="http://tempuri.org/")]
        public GetVaultServiceUrlRequestBody Body;

        public GetVaultServiceUrlRequest()
        {
        }

        public GetVaultServiceUrlRequest(GetVaultServiceUrlRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetVaultServiceUrlRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        public GetVaultServiceUrlRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVaultServiceUrlResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetVaultServiceUrlResponse", Namespace="http://tempuri.org/")]
        public GetVaultServiceUrlResponseBody Body;

        public GetVaultServiceUrlResponse()
        {
        }

        public GetVaultServiceUrlResponse(GetVaultServiceUrlResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetVaultServiceUrlResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetVaultServiceUrlResult;

        public GetVaultServiceUrlResponseBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InstallationStatusRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="InstallationStatus", Namespace="http://tempuri.org/")]
        public InstallationStatusRequestBody Body;

        public InstallationStatusRequest()
        {
        }

        public InstallationStatusRequest(InstallationStatusRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InstallationStatusRequestBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public bool Success;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ProductVersionGUID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Action;

        public InstallationStatusRequestBody()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InstallationStatusResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="InstallationStatusResponse", Namespace="http://tempuri.org/")]
        public InstallationStatusResponseBody Body;

        public InstallationStatusResponse()
        {
        }

        public InstallationStatusResponse(InstallationStatusResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InstallationStatusResponseBody
    {
        public InstallationStatusResponseBody()
        {
        }
    }
}
