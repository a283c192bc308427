namespace Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AppRegistryWebService.AppRegistryWebServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AppRegistryWebServiceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (LoginRequest) of message Login does not match the default value (Login)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.LoginResponse Login(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.LoginRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PublishNewProductRequest) of message PublishNewProduct does not match the default value (PublishNewProduct)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishNewProduct", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.PublishNewProductResponse PublishNewProduct(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.PublishNewProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateProductRequest) of message UpdateProduct does not match the default value (UpdateProduct)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateProduct", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.UpdateProductResponse UpdateProduct(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.UpdateProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PublishProductNewVersionRequest) of message PublishProductNewVersion does not match the default value (PublishProductNewVersion)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishProductNewVersion", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.PublishProductNewVersionResponse PublishProductNewVersion(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.PublishProductNewVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateProductVersionRequest) of message UpdateProductVersion does not match the default value (UpdateProductVersion)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateProductVersion", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.UpdateProductVersionResponse UpdateProductVersion(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.UpdateProductVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductVersionsRequest) of message GetProductVersions does not match the default value (GetProductVersions)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersions", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductVersionsResponse GetProductVersions(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductVersionsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductVersionsByGUIDsRequest) of message GetProductVersionsByGUIDs does not match the default value (GetProductVersionsByGUIDs)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionsByGUIDs", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductVersionsByGUIDsResponse GetProductVersionsByGUIDs(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductVersionsByGUIDsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductLastVersionRequest) of message GetProductLastVersion does not match the default value (GetProductLastVersion)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductLastVersion", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductLastVersionResponse GetProductLastVersion(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductLastVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductVersionByGUIDRequest) of message GetProductVersionByGUID does not match the default value (GetProductVersionByGUID)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionByGUID", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductVersionByGUIDResponse GetProductVersionByGUID(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductVersionByGUIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteProductVersionRequest) of message DeleteProductVersion does not match the default value (DeleteProductVersion)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductVersion", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteProductVersionResponse DeleteProductVersion(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteProductVersionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteProductVersionWithDataRequest) of message DeleteProductVersionWithData does not match the default value (DeleteProductVersionWithData)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductVersionWithData", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteProductVersionWithDataResponse DeleteProductVersionWithData(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteProductVersionWithDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductVersionResourcesRequest) of message GetProductVersionResources does not match the default value (GetProductVersionResources)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductVersionResources", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductVersionResourcesResponse GetProductVersionResources(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductVersionResourcesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteProductResourceRequest) of message DeleteProductResource does not match the default value (DeleteProductResource)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProductResource", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteProductResourceResponse DeleteProductResource(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteProductResourceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetThirdPartyExtensionsRequest) of message GetThirdPartyExtensions does not match the default value (GetThirdPartyExtensions)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetThirdPartyExtensions", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetThirdPartyExtensionsResponse GetThirdPartyExtensions(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetThirdPartyExtensionsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductsForOrganizationRequest) of message GetProductsForOrganization does not match the default value (GetProductsForOrganization)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductsForOrganization", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductsForOrganizationResponse GetProductsForOrganization(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductsForOrganizationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductsRequest) of message GetProducts does not match the default value (GetProducts)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProducts", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductsResponse GetProducts(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAvailableProductsRequest) of message GetAvailableProducts does not match the default value (GetAvailableProducts)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableProducts", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetAvailableProductsResponse GetAvailableProducts(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetAvailableProductsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductsByGuidsRequest) of message GetProductsByGuids does not match the default value (GetProductsByGuids)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductsByGuids", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductsByGuidsResponse GetProductsByGuids(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductsByGuidsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAvailableProductsByGuidsRequest) of message GetAvailableProductsByGuids does not match the default value (GetAvailableProductsByGuids)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableProductsByGuids", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetAvailableProductsByGuidsResponse GetAvailableProductsByGuids(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetAvailableProductsByGuidsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductsByHridsRequest) of message GetProductsByHrids does not match the default value (GetProductsByHrids)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductsByHrids", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductsByHridsResponse GetProductsByHrids(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductsByHridsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductRequest) of message GetProduct does not match the default value (GetProduct)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProduct", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductResponse GetProduct(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetProductByHRIDRequest) of message GetProductByHRID does not match the default value (GetProductByHRID)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProductByHRID", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductByHRIDResponse GetProductByHRID(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetProductByHRIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetUpdateProductRequest) of message GetUpdateProduct does not match the default value (GetUpdateProduct)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUpdateProduct", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetUpdateProductResponse GetUpdateProduct(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetUpdateProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CheckProductExistsRequest) of message CheckProductExists does not match the default value (CheckProductExists)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckProductExists", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.CheckProductExistsResponse CheckProductExists(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.CheckProductExistsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetLifecycleStatesRequest) of message GetLifecycleStates does not match the default value (GetLifecycleStates)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLifecycleStates", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetLifecycleStatesResponse GetLifecycleStates(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetLifecycleStatesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetStateTransitionsRequest) of message GetStateTransitions does not match the default value (GetStateTransitions)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStateTransitions", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetStateTransitionsResponse GetStateTransitions(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetStateTransitionsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (VersionStateTransitRequest) of message VersionStateTransit does not match the default value (VersionStateTransit)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VersionStateTransit", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.VersionStateTransitResponse VersionStateTransit(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.VersionStateTransitRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddLIC_ProductMapRequest) of message AddLIC_ProductMap does not match the default value (AddLIC_ProductMap)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddLIC_ProductMap", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddLIC_ProductMapResponse AddLIC_ProductMap(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddLIC_ProductMapRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetLIC_ProductMapsRequest) of message GetLIC_ProductMaps does not match the default value (GetLIC_ProductMaps)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLIC_ProductMaps", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetLIC_ProductMapsResponse GetLIC_ProductMaps(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetLIC_ProductMapsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetLIC_ProductMapsForExtensionRequest) of message GetLIC_ProductMapsForExtension does not match the default value (GetLIC_ProductMapsForExtension)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLIC_ProductMapsForExtension", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetLIC_ProductMapsForExtensionResponse GetLIC_ProductMapsForExtension(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetLIC_ProductMapsForExtensionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetLIC_ProductMapsForExtensionsRequest) of message GetLIC_ProductMapsForExtensions does not match the default value (GetLIC_ProductMapsForExtensions)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLIC_ProductMapsForExtensions", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetLIC_ProductMapsForExtensionsResponse GetLIC_ProductMapsForExtensions(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetLIC_ProductMapsForExtensionsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteLIC_ProductMapRequest) of message DeleteLIC_ProductMap does not match the default value (DeleteLIC_ProductMap)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteLIC_ProductMap", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteLIC_ProductMapResponse DeleteLIC_ProductMap(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteLIC_ProductMapRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddProductSharingRequest) of message AddProductSharing does not match the default value (AddProductSharing)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddProductSharing", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddProductSharingResponse AddProductSharing(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddProductSharingRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCategoryByGUIDRequest) of message GetCategoryByGUID does not match the default value (GetCategoryByGUID)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategoryByGUID", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetCategoryByGUIDResponse GetCategoryByGUID(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetCategoryByGUIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetCategoriesRequest) of message GetCategories does not match the default value (GetCategories)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategories", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetCategoriesResponse GetCategories(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetCategoriesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddCategoryRequest) of message AddCategory does not match the default value (AddCategory)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCategory", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddCategoryResponse AddCategory(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddCategoryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddSharingRequest) of message AddSharing does not match the default value (AddSharing)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSharing", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddSharingResponse AddSharing(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddSharingRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddVersionsSharingRequest) of message AddVersionsSharing does not match the default value (AddVersionsSharing)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddVersionsSharing", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddVersionsSharingResponse AddVersionsSharing(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.AddVersionsSharingRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetSharingRequest) of message GetSharing does not match the default value (GetSharing)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSharing", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetSharingResponse GetSharing(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetSharingRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetSharingsRequest) of message GetSharings does not match the default value (GetSharings)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSharings", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetSharingsResponse GetSharings(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetSharingsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteSharingRequest) of message DeleteSharing does not match the default value (DeleteSharing)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteSharing", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteSharingResponse DeleteSharing(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteSharingRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteVersionsSharingRequest) of message DeleteVersionsSharing does not match the default value (DeleteVersionsSharing)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteVersionsSharing", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteVersionsSharingResponse DeleteVersionsSharing(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.DeleteVersionsSharingRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetVaultServiceUrlRequest) of message GetVaultServiceUrl does not match the default value (GetVaultServiceUrl)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVaultServiceUrl", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetVaultServiceUrlResponse GetVaultServiceUrl(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.GetVaultServiceUrlRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (InstallationStatusRequest) of message InstallationStatus does not match the default value (InstallationStatus)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InstallationStatus", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.InstallationStatusResponse InstallationStatus(Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService.InstallationStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Test", ReplyAction="*")]
        void Test();
    }
}
