namespace Melnotro.DxpAppServer.NIS.AppRegistryService
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AppRegistryWebServiceSoapClient : System.ServiceModel.ClientBase<AppRegistryWebServiceSoap>, AppRegistryWebServiceSoap
    {
        
        public AppRegistryWebServiceSoapClient() : 
                base()
        {
        }
        
        public AppRegistryWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public AppRegistryWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AppRegistryWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AppRegistryWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse AppRegistryWebServiceSoap.Login(LoginRequest request)
        {
            return base.Channel.Login(request);
        }
        
        public string Login(string Username, string Password, bool SecureLogin)
        {
            LoginRequest inValue = new LoginRequest();
            inValue.Body = new LoginRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.SecureLogin = SecureLogin;
            LoginResponse retVal = ((AppRegistryWebServiceSoap)(this)).Login(inValue);
            return retVal.Body.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishNewProductResponse AppRegistryWebServiceSoap.PublishNewProduct(PublishNewProductRequest request)
        {
            return base.Channel.PublishNewProduct(request);
        }
        
        public ASR_ProductVersion PublishNewProduct(string SessionID, ASR_Product Product, ASR_ProductVersion Version)
        {
            PublishNewProductRequest inValue = new PublishNewProductRequest();
            inValue.Body = new PublishNewProductRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Product = Product;
            inValue.Body.Version = Version;
            PublishNewProductResponse retVal = ((AppRegistryWebServiceSoap)(this)).PublishNewProduct(inValue);
            return retVal.Body.PublishNewProductResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateProductResponse AppRegistryWebServiceSoap.UpdateProduct(UpdateProductRequest request)
        {
            return base.Channel.UpdateProduct(request);
        }
        
        public void UpdateProduct(string SessionID, ASR_Product Product)
        {
            UpdateProductRequest inValue = new UpdateProductRequest();
            inValue.Body = new UpdateProductRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Product = Product;
            ((AppRegistryWebServiceSoap)(this)).UpdateProduct(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishProductNewVersionResponse AppRegistryWebServiceSoap.PublishProductNewVersion(PublishProductNewVersionRequest request)
        {
            return base.Channel.PublishProductNewVersion(request);
        }
        
        public ASR_ProductVersion PublishProductNewVersion(string SessionID, ASR_ProductVersion Version)
        {
            PublishProductNewVersionRequest inValue = new PublishProductNewVersionRequest();
            inValue.Body = new PublishProductNewVersionRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Version = Version;
            PublishProductNewVersionResponse retVal = ((AppRegistryWebServiceSoap)(this)).PublishProductNewVersion(inValue);
            return retVal.Body.PublishProductNewVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateProductVersionResponse AppRegistryWebServiceSoap.UpdateProductVersion(UpdateProductVersionRequest request)
        {
            return base.Channel.UpdateProductVersion(request);
        }
        
        public void UpdateProductVersion(string SessionID, ASR_ProductVersion Version)
        {
            UpdateProductVersionRequest inValue = new UpdateProductVersionRequest();
            inValue.Body = new UpdateProductVersionRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Version = Version;
            ((AppRegistryWebServiceSoap)(this)).UpdateProductVersion(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductVersionsResponse AppRegistryWebServiceSoap.GetProductVersions(GetProductVersionsRequest request)
        {
            return base.Channel.GetProductVersions(request);
        }
        
        public ASR_ProductVersion[] GetProductVersions(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode)
        {
            GetProductVersionsRequest inValue = new GetProductVersionsRequest();
            inValue.Body = new GetProductVersionsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductGUID = ProductGUID;
            inValue.Body.PlatformVersion = PlatformVersion;
            inValue.Body.LicenseCode = LicenseCode;
            GetProductVersionsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductVersions(inValue);
            return retVal.Body.GetProductVersionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductVersionsByGUIDsResponse AppRegistryWebServiceSoap.GetProductVersionsByGUIDs(GetProductVersionsByGUIDsRequest request)
        {
            return base.Channel.GetProductVersionsByGUIDs(request);
        }
        
        public ASR_ProductVersion[] GetProductVersionsByGUIDs(string SessionID, ArrayOfString VersionGUIDs, ASR_PlatformVersion PlatformVersion, string LicenseCode)
        {
            GetProductVersionsByGUIDsRequest inValue = new GetProductVersionsByGUIDsRequest();
            inValue.Body = new GetProductVersionsByGUIDsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.VersionGUIDs = VersionGUIDs;
            inValue.Body.PlatformVersion = PlatformVersion;
            inValue.Body.LicenseCode = LicenseCode;
            GetProductVersionsByGUIDsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductVersionsByGUIDs(inValue);
            return retVal.Body.GetProductVersionsByGUIDsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductLastVersionResponse AppRegistryWebServiceSoap.GetProductLastVersion(GetProductLastVersionRequest request)
        {
            return base.Channel.GetProductLastVersion(request);
        }
        
        public ASR_ProductVersion GetProductLastVersion(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode)
        {
            GetProductLastVersionRequest inValue = new GetProductLastVersionRequest();
            inValue.Body = new GetProductLastVersionRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductGUID = ProductGUID;
            inValue.Body.PlatformVersion = PlatformVersion;
            inValue.Body.LicenseCode = LicenseCode;
            GetProductLastVersionResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductLastVersion(inValue);
            return retVal.Body.GetProductLastVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductVersionByGUIDResponse AppRegistryWebServiceSoap.GetProductVersionByGUID(GetProductVersionByGUIDRequest request)
        {
            return base.Channel.GetProductVersionByGUID(request);
        }
        
        public ASR_ProductVersion GetProductVersionByGUID(string SessionID, string VersionGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode)
        {
            GetProductVersionByGUIDRequest inValue = new GetProductVersionByGUIDRequest();
            inValue.Body = new GetProductVersionByGUIDRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.VersionGUID = VersionGUID;
            inValue.Body.PlatformVersion = PlatformVersion;
            inValue.Body.LicenseCode = LicenseCode;
            GetProductVersionByGUIDResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductVersionByGUID(inValue);
            return retVal.Body.GetProductVersionByGUIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteProductVersionResponse AppRegistryWebServiceSoap.DeleteProductVersion(DeleteProductVersionRequest request)
        {
            return base.Channel.DeleteProductVersion(request);
        }
        
        public void DeleteProductVersion(string SessionID, string VersionGUID)
        {
            DeleteProductVersionRequest inValue = new DeleteProductVersionRequest();
            inValue.Body = new DeleteProductVersionRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.VersionGUID = VersionGUID;
            ((AppRegistryWebServiceSoap)(this)).DeleteProductVersion(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteProductVersionWithDataResponse AppRegistryWebServiceSoap.DeleteProductVersionWithData(DeleteProductVersionWithDataRequest request)
        {
            return base.Channel.DeleteProductVersionWithData(request);
        }
        
        public void DeleteProductVersionWithData(string SessionID, string VersionGUID)
        {
            DeleteProductVersionWithDataRequest inValue = new DeleteProductVersionWithDataRequest();
            inValue.Body = new DeleteProductVersionWithDataRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.VersionGUID = VersionGUID;
            ((AppRegistryWebServiceSoap)(this)).DeleteProductVersionWithData(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductVersionResourcesResponse AppRegistryWebServiceSoap.GetProductVersionResources(GetProductVersionResourcesRequest request)
        {
            return base.Channel.GetProductVersionResources(request);
        }
        
        public ASR_ProductResource[] GetProductVersionResources(string SessionID, string ProductVersionGUID)
        {
            GetProductVersionResourcesRequest inValue = new GetProductVersionResourcesRequest();
            inValue.Body = new GetProductVersionResourcesRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductVersionGUID = ProductVersionGUID;
            GetProductVersionResourcesResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductVersionResources(inValue);
            return retVal.Body.GetProductVersionResourcesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteProductResourceResponse AppRegistryWebServiceSoap.DeleteProductResource(DeleteProductResourceRequest request)
        {
            return base.Channel.DeleteProductResource(request);
        }
        
        public void DeleteProductResource(string SessionID, string ResourceGUID)
        {
            DeleteProductResourceRequest inValue = new DeleteProductResourceRequest();
            inValue.Body = new DeleteProductResourceRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ResourceGUID = ResourceGUID;
            ((AppRegistryWebServiceSoap)(this)).DeleteProductResource(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetThirdPartyExtensionsResponse AppRegistryWebServiceSoap.GetThirdPartyExtensions(GetThirdPartyExtensionsRequest request)
        {
            return base.Channel.GetThirdPartyExtensions(request);
        }
        
        public ASR_Product[] GetThirdPartyExtensions(string SessionID)
        {
            GetThirdPartyExtensionsRequest inValue = new GetThirdPartyExtensionsRequest();
            inValue.Body = new GetThirdPartyExtensionsRequestBody();
            inValue.Body.SessionID = SessionID;
            GetThirdPartyExtensionsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetThirdPartyExtensions(inValue);
            return retVal.Body.GetThirdPartyExtensionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsForOrganizationResponse AppRegistryWebServiceSoap.GetProductsForOrganization(GetProductsForOrganizationRequest request)
        {
            return base.Channel.GetProductsForOrganization(request);
        }
        
        public ASR_Product[] GetProductsForOrganization(string SessionID, bool onlyLastVersion)
        {
            GetProductsForOrganizationRequest inValue = new GetProductsForOrganizationRequest();
            inValue.Body = new GetProductsForOrganizationRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.onlyLastVersion = onlyLastVersion;
            GetProductsForOrganizationResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductsForOrganization(inValue);
            return retVal.Body.GetProductsForOrganizationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsResponse AppRegistryWebServiceSoap.GetProducts(GetProductsRequest request)
        {
            return base.Channel.GetProducts(request);
        }
        
        public ASR_Product[] GetProducts(string SessionID, ASR_PlatformVersion PlatformVersions, string ProductLineGuid, string CategoryGuid, string LicenseCode)
        {
            GetProductsRequest inValue = new GetProductsRequest();
            inValue.Body = new GetProductsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.PlatformVersions = PlatformVersions;
            inValue.Body.ProductLineGuid = ProductLineGuid;
            inValue.Body.CategoryGuid = CategoryGuid;
            inValue.Body.LicenseCode = LicenseCode;
            GetProductsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProducts(inValue);
            return retVal.Body.GetProductsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableProductsResponse AppRegistryWebServiceSoap.GetAvailableProducts(GetAvailableProductsRequest request)
        {
            return base.Channel.GetAvailableProducts(request);
        }
        
        public ASR_Product[] GetAvailableProducts(string SessionID, int MelnotroUpdate)
        {
            GetAvailableProductsRequest inValue = new GetAvailableProductsRequest();
            inValue.Body = new GetAvailableProductsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.MelnotroUpdate = MelnotroUpdate;
            GetAvailableProductsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetAvailableProducts(inValue);
            return retVal.Body.GetAvailableProductsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsByGuidsResponse AppRegistryWebServiceSoap.GetProductsByGuids(GetProductsByGuidsRequest request)
        {
            return base.Channel.GetProductsByGuids(request);
        }
        
        public ASR_Product[] GetProductsByGuids(string SessionID, ArrayOfString Guids, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            GetProductsByGuidsRequest inValue = new GetProductsByGuidsRequest();
            inValue.Body = new GetProductsByGuidsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Guids = Guids;
            inValue.Body.PlatformVersions = PlatformVersions;
            inValue.Body.LicenseCode = LicenseCode;
            GetProductsByGuidsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductsByGuids(inValue);
            return retVal.Body.GetProductsByGuidsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableProductsByGuidsResponse AppRegistryWebServiceSoap.GetAvailableProductsByGuids(GetAvailableProductsByGuidsRequest request)
        {
            return base.Channel.GetAvailableProductsByGuids(request);
        }
        
        public ASR_Product[] GetAvailableProductsByGuids(string SessionID, ArrayOfString Guids)
        {
            GetAvailableProductsByGuidsRequest inValue = new GetAvailableProductsByGuidsRequest();
            inValue.Body = new GetAvailableProductsByGuidsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Guids = Guids;
            GetAvailableProductsByGuidsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetAvailableProductsByGuids(inValue);
            return retVal.Body.GetAvailableProductsByGuidsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsByHridsResponse AppRegistryWebServiceSoap.GetProductsByHrids(GetProductsByHridsRequest request)
        {
            return base.Channel.GetProductsByHrids(request);
        }
        
        public ASR_Product[] GetProductsByHrids(string SessionID, ArrayOfString Hrids, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            GetProductsByHridsRequest inValue = new GetProductsByHridsRequest();
            inValue.Body = new GetProductsByHridsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Hrids = Hrids;
            inValue.Body.PlatformVersions = PlatformVersions;
            inValue.Body.LicenseCode = LicenseCode;
            GetProductsByHridsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductsByHrids(inValue);
            return retVal.Body.GetProductsByHridsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductResponse AppRegistryWebServiceSoap.GetProduct(GetProductRequest request)
        {
            return base.Channel.GetProduct(request);
        }
        
        public ASR_Product GetProduct(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            GetProductRequest inValue = new GetProductRequest();
            inValue.Body = new GetProductRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductGUID = ProductGUID;
            inValue.Body.PlatformVersions = PlatformVersions;
            inValue.Body.LicenseCode = LicenseCode;
            GetProductResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProduct(inValue);
            return retVal.Body.GetProductResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductByHRIDResponse AppRegistryWebServiceSoap.GetProductByHRID(GetProductByHRIDRequest request)
        {
            return base.Channel.GetProductByHRID(request);
        }
        
        public ASR_Product GetProductByHRID(string SessionID, string HRID)
        {
            GetProductByHRIDRequest inValue = new GetProductByHRIDRequest();
            inValue.Body = new GetProductByHRIDRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.HRID = HRID;
            GetProductByHRIDResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductByHRID(inValue);
            return retVal.Body.GetProductByHRIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUpdateProductResponse AppRegistryWebServiceSoap.GetUpdateProduct(GetUpdateProductRequest request)
        {
            return base.Channel.GetUpdateProduct(request);
        }
        
        public ASR_Product GetUpdateProduct(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            GetUpdateProductRequest inValue = new GetUpdateProductRequest();
            inValue.Body = new GetUpdateProductRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductGUID = ProductGUID;
            inValue.Body.PlatformVersions = PlatformVersions;
            inValue.Body.LicenseCode = LicenseCode;
            GetUpdateProductResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetUpdateProduct(inValue);
            return retVal.Body.GetUpdateProductResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckProductExistsResponse AppRegistryWebServiceSoap.CheckProductExists(CheckProductExistsRequest request)
        {
            return base.Channel.CheckProductExists(request);
        }
        
        public bool CheckProductExists(string SessionID, string ProductId)
        {
            CheckProductExistsRequest inValue = new CheckProductExistsRequest();
            inValue.Body = new CheckProductExistsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductId = ProductId;
            CheckProductExistsResponse retVal = ((AppRegistryWebServiceSoap)(this)).CheckProductExists(inValue);
            return retVal.Body.CheckProductExistsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLifecycleStatesResponse AppRegistryWebServiceSoap.GetLifecycleStates(GetLifecycleStatesRequest request)
        {
            return base.Channel.GetLifecycleStates(request);
        }
        
        public ASR_State[] GetLifecycleStates(string SessionID)
        {
            GetLifecycleStatesRequest inValue = new GetLifecycleStatesRequest();
            inValue.Body = new GetLifecycleStatesRequestBody();
            inValue.Body.SessionID = SessionID;
            GetLifecycleStatesResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetLifecycleStates(inValue);
            return retVal.Body.GetLifecycleStatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStateTransitionsResponse AppRegistryWebServiceSoap.GetStateTransitions(GetStateTransitionsRequest request)
        {
            return base.Channel.GetStateTransitions(request);
        }
        
        public ASR_StateTransition[] GetStateTransitions(string SessionID, string ProductVersionGUID)
        {
            GetStateTransitionsRequest inValue = new GetStateTransitionsRequest();
            inValue.Body = new GetStateTransitionsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductVersionGUID = ProductVersionGUID;
            GetStateTransitionsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetStateTransitions(inValue);
            return retVal.Body.GetStateTransitionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VersionStateTransitResponse AppRegistryWebServiceSoap.VersionStateTransit(VersionStateTransitRequest request)
        {
            return base.Channel.VersionStateTransit(request);
        }
        
        public void VersionStateTransit(string SessionID, string ProductVersionGUID, ASR_StateTransition StateTransion, string Reason)
        {
            VersionStateTransitRequest inValue = new VersionStateTransitRequest();
            inValue.Body = new VersionStateTransitRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductVersionGUID = ProductVersionGUID;
            inValue.Body.StateTransion = StateTransion;
            inValue.Body.Reason = Reason;
            ((AppRegistryWebServiceSoap)(this)).VersionStateTransit(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddLIC_ProductMapResponse AppRegistryWebServiceSoap.AddLIC_ProductMap(AddLIC_ProductMapRequest request)
        {
            return base.Channel.AddLIC_ProductMap(request);
        }
        
        public void AddLIC_ProductMap(string SessionID, LIC_ProductMap ProductMap)
        {
            AddLIC_ProductMapRequest inValue = new AddLIC_ProductMapRequest();
            inValue.Body = new AddLIC_ProductMapRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductMap = ProductMap;
            ((AppRegistryWebServiceSoap)(this)).AddLIC_ProductMap(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_ProductMapsResponse AppRegistryWebServiceSoap.GetLIC_ProductMaps(GetLIC_ProductMapsRequest request)
        {
            return base.Channel.GetLIC_ProductMaps(request);
        }
        
        public LIC_ProductMap[] GetLIC_ProductMaps(string SessionID, string LIC_ProductGUID)
        {
            GetLIC_ProductMapsRequest inValue = new GetLIC_ProductMapsRequest();
            inValue.Body = new GetLIC_ProductMapsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.LIC_ProductGUID = LIC_ProductGUID;
            GetLIC_ProductMapsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetLIC_ProductMaps(inValue);
            return retVal.Body.GetLIC_ProductMapsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_ProductMapsForExtensionResponse AppRegistryWebServiceSoap.GetLIC_ProductMapsForExtension(GetLIC_ProductMapsForExtensionRequest request)
        {
            return base.Channel.GetLIC_ProductMapsForExtension(request);
        }
        
        public LIC_ProductMap[] GetLIC_ProductMapsForExtension(string SessionID, string ProductGUID)
        {
            GetLIC_ProductMapsForExtensionRequest inValue = new GetLIC_ProductMapsForExtensionRequest();
            inValue.Body = new GetLIC_ProductMapsForExtensionRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductGUID = ProductGUID;
            GetLIC_ProductMapsForExtensionResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetLIC_ProductMapsForExtension(inValue);
            return retVal.Body.GetLIC_ProductMapsForExtensionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLIC_ProductMapsForExtensionsResponse AppRegistryWebServiceSoap.GetLIC_ProductMapsForExtensions(GetLIC_ProductMapsForExtensionsRequest request)
        {
            return base.Channel.GetLIC_ProductMapsForExtensions(request);
        }
        
        public LIC_ProductMap[] GetLIC_ProductMapsForExtensions(string SessionID, ArrayOfString ProductGUIDs)
        {
            GetLIC_ProductMapsForExtensionsRequest inValue = new GetLIC_ProductMapsForExtensionsRequest();
            inValue.Body = new GetLIC_ProductMapsForExtensionsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductGUIDs = ProductGUIDs;
            GetLIC_ProductMapsForExtensionsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetLIC_ProductMapsForExtensions(inValue);
            return retVal.Body.GetLIC_ProductMapsForExtensionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLIC_ProductMapResponse AppRegistryWebServiceSoap.DeleteLIC_ProductMap(DeleteLIC_ProductMapRequest request)
        {
            return base.Channel.DeleteLIC_ProductMap(request);
        }
        
        public void DeleteLIC_ProductMap(string SessionID, string LIC_ProductGUID)
        {
            DeleteLIC_ProductMapRequest inValue = new DeleteLIC_ProductMapRequest();
            inValue.Body = new DeleteLIC_ProductMapRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.LIC_ProductGUID = LIC_ProductGUID;
            ((AppRegistryWebServiceSoap)(this)).DeleteLIC_ProductMap(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddProductSharingResponse AppRegistryWebServiceSoap.AddProductSharing(AddProductSharingRequest request)
        {
            return base.Channel.AddProductSharing(request);
        }
        
        public void AddProductSharing(string SessionID, string ProductGUID, string OrganisationGUID)
        {
            AddProductSharingRequest inValue = new AddProductSharingRequest();
            inValue.Body = new AddProductSharingRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ProductGUID = ProductGUID;
            inValue.Body.OrganisationGUID = OrganisationGUID;
            ((AppRegistryWebServiceSoap)(this)).AddProductSharing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCategoryByGUIDResponse AppRegistryWebServiceSoap.GetCategoryByGUID(GetCategoryByGUIDRequest request)
        {
            return base.Channel.GetCategoryByGUID(request);
        }
        
        public ASR_Category GetCategoryByGUID(string SessionID, string CategoryGUID)
        {
            GetCategoryByGUIDRequest inValue = new GetCategoryByGUIDRequest();
            inValue.Body = new GetCategoryByGUIDRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.CategoryGUID = CategoryGUID;
            GetCategoryByGUIDResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetCategoryByGUID(inValue);
            return retVal.Body.GetCategoryByGUIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCategoriesResponse AppRegistryWebServiceSoap.GetCategories(GetCategoriesRequest request)
        {
            return base.Channel.GetCategories(request);
        }
        
        public ASR_Category[] GetCategories(string SessionID)
        {
            GetCategoriesRequest inValue = new GetCategoriesRequest();
            inValue.Body = new GetCategoriesRequestBody();
            inValue.Body.SessionID = SessionID;
            GetCategoriesResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetCategories(inValue);
            return retVal.Body.GetCategoriesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCategoryResponse AppRegistryWebServiceSoap.AddCategory(AddCategoryRequest request)
        {
            return base.Channel.AddCategory(request);
        }
        
        public ASR_Category AddCategory(string SessionID, string CategoryName)
        {
            AddCategoryRequest inValue = new AddCategoryRequest();
            inValue.Body = new AddCategoryRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.CategoryName = CategoryName;
            AddCategoryResponse retVal = ((AppRegistryWebServiceSoap)(this)).AddCategory(inValue);
            return retVal.Body.AddCategoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddSharingResponse AppRegistryWebServiceSoap.AddSharing(AddSharingRequest request)
        {
            return base.Channel.AddSharing(request);
        }
        
        public void AddSharing(string SessionID, ASR_ACLEntry[] ACLEntries)
        {
            AddSharingRequest inValue = new AddSharingRequest();
            inValue.Body = new AddSharingRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ACLEntries = ACLEntries;
            ((AppRegistryWebServiceSoap)(this)).AddSharing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddVersionsSharingResponse AppRegistryWebServiceSoap.AddVersionsSharing(AddVersionsSharingRequest request)
        {
            return base.Channel.AddVersionsSharing(request);
        }
        
        public void AddVersionsSharing(string SessionID, ASR_ACLEntry[] ACLEntries)
        {
            AddVersionsSharingRequest inValue = new AddVersionsSharingRequest();
            inValue.Body = new AddVersionsSharingRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ACLEntries = ACLEntries;
            ((AppRegistryWebServiceSoap)(this)).AddVersionsSharing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSharingResponse AppRegistryWebServiceSoap.GetSharing(GetSharingRequest request)
        {
            return base.Channel.GetSharing(request);
        }
        
        public ASR_ACLEntry[] GetSharing(string SessionID, string ObjectID)
        {
            GetSharingRequest inValue = new GetSharingRequest();
            inValue.Body = new GetSharingRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ObjectID = ObjectID;
            GetSharingResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetSharing(inValue);
            return retVal.Body.GetSharingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSharingsResponse AppRegistryWebServiceSoap.GetSharings(GetSharingsRequest request)
        {
            return base.Channel.GetSharings(request);
        }
        
        public ASR_ACLEntry[] GetSharings(string SessionID, ArrayOfString ObjectIDs)
        {
            GetSharingsRequest inValue = new GetSharingsRequest();
            inValue.Body = new GetSharingsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ObjectIDs = ObjectIDs;
            GetSharingsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetSharings(inValue);
            return retVal.Body.GetSharingsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteSharingResponse AppRegistryWebServiceSoap.DeleteSharing(DeleteSharingRequest request)
        {
            return base.Channel.DeleteSharing(request);
        }
        
        public void DeleteSharing(string SessionID, ASR_ACLEntry[] ACLEntries)
        {
            DeleteSharingRequest inValue = new DeleteSharingRequest();
            inValue.Body = new DeleteSharingRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ACLEntries = ACLEntries;
            ((AppRegistryWebServiceSoap)(this)).DeleteSharing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteVersionsSharingResponse AppRegistryWebServiceSoap.DeleteVersionsSharing(DeleteVersionsSharingRequest request)
        {
            return base.Channel.DeleteVersionsSharing(request);
        }
        
        public void DeleteVersionsSharing(string SessionID, ASR_ACLEntry[] ACLEntries)
        {
            DeleteVersionsSharingRequest inValue = new DeleteVersionsSharingRequest();
            inValue.Body = new DeleteVersionsSharingRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.ACLEntries = ACLEntries;
            ((AppRegistryWebServiceSoap)(this)).DeleteVersionsSharing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVaultServiceUrlResponse AppRegistryWebServiceSoap.GetVaultServiceUrl(GetVaultServiceUrlRequest request)
        {
            return base.Channel.GetVaultServiceUrl(request);
        }
        
        public string GetVaultServiceUrl(string SessionID)
        {
            GetVaultServiceUrlRequest inValue = new GetVaultServiceUrlRequest();
            inValue.Body = new GetVaultServiceUrlRequestBody();
            inValue.Body.SessionID = SessionID;
            GetVaultServiceUrlResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetVaultServiceUrl(inValue);
            return retVal.Body.GetVaultServiceUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InstallationStatusResponse AppRegistryWebServiceSoap.InstallationStatus(InstallationStatusRequest request)
        {
            return base.Channel.InstallationStatus(request);
        }
        
        public void InstallationStatus(string SessionID, bool Success, string ProductVersionGUID, string Action)
        {
            InstallationStatusRequest inValue = new InstallationStatusRequest();
            inValue.Body = new InstallationStatusRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Success = Success;
            inValue.Body.ProductVersionGUID = ProductVersionGUID;
            inValue.Body.Action = Action;
            ((AppRegistryWebServiceSoap)(this)).InstallationStatus(inValue);
        }
        
        public void Test()
        {
            base.Channel.Test();
        }
    }
}
