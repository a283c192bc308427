namespace Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="AppRegistryServiceProxy.AppRegistryWebServiceSoap")]
    public interface AppRegistryWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Login(string Username, string Password, bool SecureLogin);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishNewProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_ProductVersion PublishNewProduct(string SessionID, ASR_Product Product, ASR_ProductVersion Version);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateProduct(string SessionID, ASR_Product Product);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishProductNewVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_ProductVersion PublishProductNewVersion(string SessionID, ASR_ProductVersion Version);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateProductVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateProductVersion(string SessionID, ASR_ProductVersion Version);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductVersionsResponse GetProductVersions(GetProductVersionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionsByGUIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_ProductVersion[] GetProductVersionsByGUIDs(string SessionID, string[] VersionGUIDs, ASR_PlatformVersion PlatformVersion, string LicenseCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductLastVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductLastVersionResponse GetProductLastVersion(GetProductLastVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionByGUID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_ProductVersion GetProductVersionByGUID(string SessionID, string VersionGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionByVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_ProductVersion GetProductVersionByVersion(string SessionID, string ProductGUID, ASR_PlatformVersion ProductVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteProductVersion(string SessionID, string VersionGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductVersionWithData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteProductVersionWithData(string SessionID, string VersionGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionResources", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_ProductResource[] GetProductVersionResources(string SessionID, string ProductVersionGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductResource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteProductResource(string SessionID, string ResourceGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetThirdPartyExtensions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_Product[] GetThirdPartyExtensions(string SessionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductsForOrganization", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_Product[] GetProductsForOrganization(string SessionID, bool onlyLastVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductsResponse GetProducts(GetProductsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_Product[] GetAvailableProducts(string SessionID, int MelnotroUpdate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductsByGuids", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductsByGuidsResponse GetProductsByGuids(GetProductsByGuidsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableProductsByGuids", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_Product[] GetAvailableProductsByGuids(string SessionID, string[] Guids);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductsByHrids", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductsByHridsResponse GetProductsByHrids(GetProductsByHridsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductResponse GetProduct(GetProductRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductByHRID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_Product GetProductByHRID(string SessionID, string HRID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUpdateProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUpdateProductResponse GetUpdateProduct(GetUpdateProductRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckProductExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CheckProductExists(string SessionID, string ProductId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLifecycleStates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_State[] GetLifecycleStates(string SessionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStateTransitions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_StateTransition[] GetStateTransitions(string SessionID, string ProductVersionGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VersionStateTransit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void VersionStateTransit(string SessionID, string ProductVersionGUID, ASR_StateTransition StateTransion, string Reason);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddLIC_ProductMap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddLIC_ProductMap(string SessionID, LIC_ProductMap ProductMap);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLIC_ProductMaps", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LIC_ProductMap[] GetLIC_ProductMaps(string SessionID, string LIC_ProductGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLIC_ProductMapsForExtension", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LIC_ProductMap[] GetLIC_ProductMapsForExtension(string SessionID, string ProductGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLIC_ProductMapsForExtensions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LIC_ProductMap[] GetLIC_ProductMapsForExtensions(string SessionID, string[] ProductGUIDs);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteLIC_ProductMap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteLIC_ProductMap(string SessionID, string LIC_ProductGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddProductSharing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddProductSharing(string SessionID, string ProductGUID, string OrganisationGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategoryByGUID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_Category GetCategoryByGUID(string SessionID, string CategoryGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategories", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_Category[] GetCategories(string SessionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCategory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_Category AddCategory(string SessionID, string CategoryName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSharing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddSharing(string SessionID, ASR_ACLEntry[] ACLEntries);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSharingExt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddSharingExt(string SessionID, ASR_ACLEntry[] ACLEntries, bool applyToVersions);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddVersionsSharing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AddVersionsSharing(string SessionID, ASR_ACLEntry[] ACLEntries);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSharing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_ACLEntry[] GetSharing(string SessionID, string ObjectID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSharings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_ACLEntry[] GetSharings(string SessionID, string[] ObjectIDs);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteSharing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteSharing(string SessionID, ASR_ACLEntry[] ACLEntries);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteSharingExt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteSharingExt(string SessionID, ASR_ACLEntry[] ACLEntries, bool applyToVersions);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteVersionsSharing", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteVersionsSharing(string SessionID, ASR_ACLEntry[] ACLEntries);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVaultServiceUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetVaultServiceUrl(string SessionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InstallationStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InstallationStatus(string SessionID, bool Success, string ProductVersionGUID, string Action);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Test", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void Test();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTrackingActions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetTrackingActions(string SessionID, string ExtensionGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTrackingData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTrackingDataResponse GetTrackingData(GetTrackingDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSDKRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_SDKRegistration AddSDKRegistration(string SessionID, string Name, string EDPVersion, string DXPVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateSDKRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateSDKRegistration(string SessionID, ASR_SDKRegistration Registration);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeactivateSDKRegistration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeactivateSDKRegistration(string SessionID, string RegistrationGuid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSDKRegistrations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ASR_SDKRegistration[] GetSDKRegistrations(string SessionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRequestedProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRequestedProductsResponse GetRequestedProducts(GetRequestedProductsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RequestedProductsStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RequestedProductsStatus(string SessionID, string Status, string[] ProductGuids);
    }
}
