// Stand-in for the PartCatalog server's SOAP service (PartCatalogPort): the operations no caller of the project
// reaches. They answer with a SOAP fault that says so.
namespace StandIns.PartCatalog
{
    using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

    public sealed partial class PartCatalogService
    {
        /// <summary>
        /// Every operation in this part ignores its request and throws NotSupportedException from
        /// NotServed, with the operation's name. None of them touches the store or returns a
        /// response, unlike the PartCatalog server.
        /// </summary>
        public AddCAT_MItemCategoriesResponse AddCAT_MItemCategories(AddCAT_MItemCategoriesRequest request) { throw NotServed("AddCAT_MItemCategories"); }
        public AddCAT_MItemsResponse AddCAT_MItems(AddCAT_MItemsRequest request) { throw NotServed("AddCAT_MItems"); }
        public AddCAT_MOrganizationsResponse AddCAT_MOrganizations(AddCAT_MOrganizationsRequest request) { throw NotServed("AddCAT_MOrganizations"); }
        public AddCAT_MOrganizationSynonymsResponse AddCAT_MOrganizationSynonyms(AddCAT_MOrganizationSynonymsRequest request) { throw NotServed("AddCAT_MOrganizationSynonyms"); }
        public AddCAT_SItemCategoriesResponse AddCAT_SItemCategories(AddCAT_SItemCategoriesRequest request) { throw NotServed("AddCAT_SItemCategories"); }
        public AddCAT_SItemHistoriesResponse AddCAT_SItemHistories(AddCAT_SItemHistoriesRequest request) { throw NotServed("AddCAT_SItemHistories"); }
        public AddCAT_SItemPricingsResponse AddCAT_SItemPricings(AddCAT_SItemPricingsRequest request) { throw NotServed("AddCAT_SItemPricings"); }
        public AddCAT_SItemsResponse AddCAT_SItems(AddCAT_SItemsRequest request) { throw NotServed("AddCAT_SItems"); }
        public AddCAT_SOrganizationsResponse AddCAT_SOrganizations(AddCAT_SOrganizationsRequest request) { throw NotServed("AddCAT_SOrganizations"); }
        public AddCAT_SupplierOptionsResponse AddCAT_SupplierOptions(AddCAT_SupplierOptionsRequest request) { throw NotServed("AddCAT_SupplierOptions"); }
        public DeleteCAT_MItemCategoriesResponse DeleteCAT_MItemCategories(DeleteCAT_MItemCategoriesRequest request) { throw NotServed("DeleteCAT_MItemCategories"); }
        public DeleteCAT_MItemsResponse DeleteCAT_MItems(DeleteCAT_MItemsRequest request) { throw NotServed("DeleteCAT_MItems"); }
        public DeleteCAT_MOrganizationsResponse DeleteCAT_MOrganizations(DeleteCAT_MOrganizationsRequest request) { throw NotServed("DeleteCAT_MOrganizations"); }
        public DeleteCAT_MOrganizationSynonymsResponse DeleteCAT_MOrganizationSynonyms(DeleteCAT_MOrganizationSynonymsRequest request) { throw NotServed("DeleteCAT_MOrganizationSynonyms"); }
        public DeleteCAT_SItemCategoriesResponse DeleteCAT_SItemCategories(DeleteCAT_SItemCategoriesRequest request) { throw NotServed("DeleteCAT_SItemCategories"); }
        public DeleteCAT_SItemHistoriesResponse DeleteCAT_SItemHistories(DeleteCAT_SItemHistoriesRequest request) { throw NotServed("DeleteCAT_SItemHistories"); }
        public DeleteCAT_SItemPricingsResponse DeleteCAT_SItemPricings(DeleteCAT_SItemPricingsRequest request) { throw NotServed("DeleteCAT_SItemPricings"); }
        public DeleteCAT_SItemsResponse DeleteCAT_SItems(DeleteCAT_SItemsRequest request) { throw NotServed("DeleteCAT_SItems"); }
        public DeleteCAT_SOrganizationsResponse DeleteCAT_SOrganizations(DeleteCAT_SOrganizationsRequest request) { throw NotServed("DeleteCAT_SOrganizations"); }
        public GETCat_FullItemResponse GETCat_FullItem(GETCat_FullItemRequest request) { throw NotServed("GETCat_FullItem"); }
        public GetCAT_MItemCategoriesResponse GetCAT_MItemCategories(GetCAT_MItemCategoriesRequest request) { throw NotServed("GetCAT_MItemCategories"); }
        public GetCAT_MItemDetailsResponse GetCAT_MItemDetails(GetCAT_MItemDetailsRequest request) { throw NotServed("GetCAT_MItemDetails"); }
        public GetCAT_MItemsResponse GetCAT_MItems(GetCAT_MItemsRequest request) { throw NotServed("GetCAT_MItems"); }
        public GetCAT_MOrganizationsResponse GetCAT_MOrganizations(GetCAT_MOrganizationsRequest request) { throw NotServed("GetCAT_MOrganizations"); }
        public GetCAT_MOrganizationSynonymsResponse GetCAT_MOrganizationSynonyms(GetCAT_MOrganizationSynonymsRequest request) { throw NotServed("GetCAT_MOrganizationSynonyms"); }
        public GETCAT_PricingDetailsResponse GETCAT_PricingDetails(GETCAT_PricingDetailsRequest request) { throw NotServed("GETCAT_PricingDetails"); }
        public GetCAT_SItemCategoriesResponse GetCAT_SItemCategories(GetCAT_SItemCategoriesRequest request) { throw NotServed("GetCAT_SItemCategories"); }
        public GetCAT_SItemDetailsResponse GetCAT_SItemDetails(GetCAT_SItemDetailsRequest request) { throw NotServed("GetCAT_SItemDetails"); }
        public GetCAT_SItemHistoriesResponse GetCAT_SItemHistories(GetCAT_SItemHistoriesRequest request) { throw NotServed("GetCAT_SItemHistories"); }
        public GetCAT_SItemPricingsResponse GetCAT_SItemPricings(GetCAT_SItemPricingsRequest request) { throw NotServed("GetCAT_SItemPricings"); }
        public GetCAT_SItemsResponse GetCAT_SItems(GetCAT_SItemsRequest request) { throw NotServed("GetCAT_SItems"); }
        public GetCAT_SOrganizationsResponse GetCAT_SOrganizations(GetCAT_SOrganizationsRequest request) { throw NotServed("GetCAT_SOrganizations"); }
        public GetCAT_StatisticsResponse GetCAT_Statistics(GetCAT_StatisticsRequest request) { throw NotServed("GetCAT_Statistics"); }
        public GetItemsForSyncResponse GetItemsForSync(GetItemsForSyncRequest request) { throw NotServed("GetItemsForSync"); }
        public KeywordSearchCAT_MItemsResponse KeywordSearchCAT_MItems(KeywordSearchCAT_MItemsRequest request) { throw NotServed("KeywordSearchCAT_MItems"); }
        public SearchByKeyWordResponse SearchByKeyWord(SearchByKeyWordRequest request) { throw NotServed("SearchByKeyWord"); }
        public SearchByManufacturerPartNumberResponse SearchByManufacturerPartNumber(SearchByManufacturerPartNumberRequest request) { throw NotServed("SearchByManufacturerPartNumber"); }
        public SearchBySupplierPartNumberResponse SearchBySupplierPartNumber(SearchBySupplierPartNumberRequest request) { throw NotServed("SearchBySupplierPartNumber"); }
        public UpdateCAT_MItemCategoriesResponse UpdateCAT_MItemCategories(UpdateCAT_MItemCategoriesRequest request) { throw NotServed("UpdateCAT_MItemCategories"); }
        public UpdateCAT_MItemsResponse UpdateCAT_MItems(UpdateCAT_MItemsRequest request) { throw NotServed("UpdateCAT_MItems"); }
        public UpdateCAT_MOrganizationsResponse UpdateCAT_MOrganizations(UpdateCAT_MOrganizationsRequest request) { throw NotServed("UpdateCAT_MOrganizations"); }
        public UpdateCAT_MOrganizationSynonymsResponse UpdateCAT_MOrganizationSynonyms(UpdateCAT_MOrganizationSynonymsRequest request) { throw NotServed("UpdateCAT_MOrganizationSynonyms"); }
        public UpdateCAT_SItemCategoriesResponse UpdateCAT_SItemCategories(UpdateCAT_SItemCategoriesRequest request) { throw NotServed("UpdateCAT_SItemCategories"); }
        public UpdateCAT_SItemHistoriesResponse UpdateCAT_SItemHistories(UpdateCAT_SItemHistoriesRequest request) { throw NotServed("UpdateCAT_SItemHistories"); }
        public UpdateCAT_SItemPricingsResponse UpdateCAT_SItemPricings(UpdateCAT_SItemPricingsRequest request) { throw NotServed("UpdateCAT_SItemPricings"); }
        public UpdateCAT_SItemsResponse UpdateCAT_SItems(UpdateCAT_SItemsRequest request) { throw NotServed("UpdateCAT_SItems"); }
        public UpdateCAT_SOrganizationsResponse UpdateCAT_SOrganizations(UpdateCAT_SOrganizationsRequest request) { throw NotServed("UpdateCAT_SOrganizations"); }
        public UpsertCAT_ManufacturedItemResponse UpsertCAT_ManufacturedItem(UpsertCAT_ManufacturedItemRequest request) { throw NotServed("UpsertCAT_ManufacturedItem"); }
        public UpsertCAT_SItemResponse UpsertCAT_SItem(UpsertCAT_SItemRequest request) { throw NotServed("UpsertCAT_SItem"); }
        public UpsertCAT_SItemCategoryResponse UpsertCAT_SItemCategory(UpsertCAT_SItemCategoryRequest request) { throw NotServed("UpsertCAT_SItemCategory"); }
        public UpsertCAT_SItemHistoryResponse UpsertCAT_SItemHistory(UpsertCAT_SItemHistoryRequest request) { throw NotServed("UpsertCAT_SItemHistory"); }
        public UpsertCAT_SItemPricingResponse UpsertCAT_SItemPricing(UpsertCAT_SItemPricingRequest request) { throw NotServed("UpsertCAT_SItemPricing"); }
        public UpsertCAT_SOrganizationResponse UpsertCAT_SOrganization(UpsertCAT_SOrganizationRequest request) { throw NotServed("UpsertCAT_SOrganization"); }
        public UpsertCAT_SupplierInformationResponse UpsertCAT_SupplierInformation(UpsertCAT_SupplierInformationRequest request) { throw NotServed("UpsertCAT_SupplierInformation"); }
        public UpsertCAT_SupplierOptionResponse UpsertCAT_SupplierOption(UpsertCAT_SupplierOptionRequest request) { throw NotServed("UpsertCAT_SupplierOption"); }
        public ValidateDBConnectionResponse ValidateDBConnection(ValidateDBConnectionRequest request) { throw NotServed("ValidateDBConnection"); }
    }
}
