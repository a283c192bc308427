namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PartCatalogServiceProxy.PartCatalogPort")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface PartCatalogPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_MItemCategories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_MItemCategoriesResponse AddCAT_MItemCategories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_MItemCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_MItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_MItemsResponse AddCAT_MItems(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_MItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_MOrganizations", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_MOrganizationsResponse AddCAT_MOrganizations(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_MOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_MOrganizationSynonyms", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_MOrganizationSynonymsResponse AddCAT_MOrganizationSynonyms(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_MOrganizationSynonymsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_SItemCategories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SItemCategoriesResponse AddCAT_SItemCategories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SItemCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_SItemHistories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SItemHistoriesResponse AddCAT_SItemHistories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SItemHistoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_SItemPricings", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SItemPricingsResponse AddCAT_SItemPricings(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SItemPricingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_SItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SItemsResponse AddCAT_SItems(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_SOrganizations", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SOrganizationsResponse AddCAT_SOrganizations(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddCAT_SupplierOptions", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SupplierOptionsResponse AddCAT_SupplierOptions(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.AddCAT_SupplierOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ClearCAT_SupplierOptions", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ClearCAT_SupplierOptionsResponse ClearCAT_SupplierOptions(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ClearCAT_SupplierOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCAT_MItemCategories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_MItemCategoriesResponse DeleteCAT_MItemCategories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_MItemCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCAT_MItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_MItemsResponse DeleteCAT_MItems(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_MItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCAT_MOrganizations", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_MOrganizationsResponse DeleteCAT_MOrganizations(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_MOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCAT_MOrganizationSynonyms", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_MOrganizationSynonymsResponse DeleteCAT_MOrganizationSynonyms(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_MOrganizationSynonymsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCAT_SItemCategories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SItemCategoriesResponse DeleteCAT_SItemCategories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SItemCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCAT_SItemHistories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SItemHistoriesResponse DeleteCAT_SItemHistories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SItemHistoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCAT_SItemPricings", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SItemPricingsResponse DeleteCAT_SItemPricings(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SItemPricingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCAT_SItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SItemsResponse DeleteCAT_SItems(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCAT_SOrganizations", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SOrganizationsResponse DeleteCAT_SOrganizations(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.DeleteCAT_SOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GETCat_FullItem", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GETCat_FullItemResponse GETCat_FullItem(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GETCat_FullItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_MItemCategories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MItemCategoriesResponse GetCAT_MItemCategories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MItemCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_MItemDetails", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MItemDetailsResponse GetCAT_MItemDetails(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MItemDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_MItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MItemsResponse GetCAT_MItems(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_MOrganizations", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MOrganizationsResponse GetCAT_MOrganizations(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_MOrganizationSynonyms", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MOrganizationSynonymsResponse GetCAT_MOrganizationSynonyms(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_MOrganizationSynonymsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GETCAT_PricingDetails", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GETCAT_PricingDetailsResponse GETCAT_PricingDetails(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GETCAT_PricingDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_SItemCategories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemCategoriesResponse GetCAT_SItemCategories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_SItemDetails", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemDetailsResponse GetCAT_SItemDetails(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_SItemHistories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemHistoriesResponse GetCAT_SItemHistories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemHistoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_SItemPricings", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemPricingsResponse GetCAT_SItemPricings(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemPricingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_SItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemsResponse GetCAT_SItems(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_SOrganizations", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SOrganizationsResponse GetCAT_SOrganizations(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_Statistics", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_StatisticsResponse GetCAT_Statistics(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_StatisticsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_SupplierOptions", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SupplierOptionsResponse GetCAT_SupplierOptions(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SupplierOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCAT_Suppliers", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SuppliersResponse GetCAT_Suppliers(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetCAT_SuppliersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetItemsForSync", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetItemsForSyncResponse GetItemsForSync(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.GetItemsForSyncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="KeywordSearchCAT_MItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.KeywordSearchCAT_MItemsResponse KeywordSearchCAT_MItems(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.KeywordSearchCAT_MItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SearchByKeyWord", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.SearchByKeyWordResponse SearchByKeyWord(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.SearchByKeyWordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SearchByManufacturerPartNumber", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.SearchByManufacturerPartNumberResponse SearchByManufacturerPartNumber(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.SearchByManufacturerPartNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SearchBySupplierPartNumber", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.SearchBySupplierPartNumberResponse SearchBySupplierPartNumber(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.SearchBySupplierPartNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_MItemCategories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_MItemCategoriesResponse UpdateCAT_MItemCategories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_MItemCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_MItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_MItemsResponse UpdateCAT_MItems(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_MItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_MOrganizations", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_MOrganizationsResponse UpdateCAT_MOrganizations(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_MOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_MOrganizationSynonyms", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_MOrganizationSynonymsResponse UpdateCAT_MOrganizationSynonyms(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_MOrganizationSynonymsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_SItemCategories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SItemCategoriesResponse UpdateCAT_SItemCategories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SItemCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_SItemHistories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SItemHistoriesResponse UpdateCAT_SItemHistories(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SItemHistoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_SItemPricings", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SItemPricingsResponse UpdateCAT_SItemPricings(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SItemPricingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_SItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SItemsResponse UpdateCAT_SItems(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_SOrganizations", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SOrganizationsResponse UpdateCAT_SOrganizations(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_SupplierOptions", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SupplierOptionsResponse UpdateCAT_SupplierOptions(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SupplierOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCAT_Suppliers", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SuppliersResponse UpdateCAT_Suppliers(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpdateCAT_SuppliersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpsertCAT_ManufacturedItem", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_ManufacturedItemResponse UpsertCAT_ManufacturedItem(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_ManufacturedItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpsertCAT_SItem", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SItemResponse UpsertCAT_SItem(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpsertCAT_SItemCategory", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SItemCategoryResponse UpsertCAT_SItemCategory(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SItemCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpsertCAT_SItemHistory", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SItemHistoryResponse UpsertCAT_SItemHistory(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SItemHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpsertCAT_SItemPricing", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SItemPricingResponse UpsertCAT_SItemPricing(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SItemPricingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpsertCAT_SOrganization", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SOrganizationResponse UpsertCAT_SOrganization(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SOrganizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpsertCAT_SupplierInformation", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SupplierInformationResponse UpsertCAT_SupplierInformation(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SupplierInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpsertCAT_SupplierOption", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SupplierOptionResponse UpsertCAT_SupplierOption(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.UpsertCAT_SupplierOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ValidateDBConnection", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ValidateDBConnectionResponse ValidateDBConnection(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ValidateDBConnectionRequest request);
    }
}
