// Stand-in for the Vault server's SOAP service (VaultPort): the operations no caller of the project reaches. They
// answer with a SOAP fault that says so.
namespace StandIns.Vault
{
    using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

    public sealed partial class VaultService
    {
        /// <summary>
        /// Each operation in this part throws the exception that NotServed builds for its name,
        /// whatever the request holds, where the Vault server's VaultPort carries the operation
        /// out.
        /// </summary>
        public AddALU_AcquisitionPointersResponse AddALU_AcquisitionPointers(AddALU_AcquisitionPointersRequest request) { throw NotServed("AddALU_AcquisitionPointers"); }
        public AddALU_ContentTypesResponse AddALU_ContentTypes(AddALU_ContentTypesRequest request) { throw NotServed("AddALU_ContentTypes"); }
        public AddALU_ItemLinksResponse AddALU_ItemLinks(AddALU_ItemLinksRequest request) { throw NotServed("AddALU_ItemLinks"); }
        public AddALU_ItemRevisionLinksResponse AddALU_ItemRevisionLinks(AddALU_ItemRevisionLinksRequest request) { throw NotServed("AddALU_ItemRevisionLinks"); }
        public AddALU_ItemTagsResponse AddALU_ItemTags(AddALU_ItemTagsRequest request) { throw NotServed("AddALU_ItemTags"); }
        public AddALU_LifeCycleDefinitionsResponse AddALU_LifeCycleDefinitions(AddALU_LifeCycleDefinitionsRequest request) { throw NotServed("AddALU_LifeCycleDefinitions"); }
        public AddALU_RevisionNamingSchemesResponse AddALU_RevisionNamingSchemes(AddALU_RevisionNamingSchemesRequest request) { throw NotServed("AddALU_RevisionNamingSchemes"); }
        public AddALU_TagFamiliesResponse AddALU_TagFamilies(AddALU_TagFamiliesRequest request) { throw NotServed("AddALU_TagFamilies"); }
        public AddALU_TagsResponse AddALU_Tags(AddALU_TagsRequest request) { throw NotServed("AddALU_Tags"); }
        public ALU_GetSearchSuggestionsResponse ALU_GetSearchSuggestions(ALU_GetSearchSuggestionsRequest request) { throw NotServed("ALU_GetSearchSuggestions"); }
        public ALU_RawSearchVaultResponse ALU_RawSearchVault(ALU_RawSearchVaultRequest request) { throw NotServed("ALU_RawSearchVault"); }
        public ALU_RawSearchVaultParametersResponse ALU_RawSearchVaultParameters(ALU_RawSearchVaultParametersRequest request) { throw NotServed("ALU_RawSearchVaultParameters"); }
        public DeleteALU_AcquisitionPointersResponse DeleteALU_AcquisitionPointers(DeleteALU_AcquisitionPointersRequest request) { throw NotServed("DeleteALU_AcquisitionPointers"); }
        public DeleteALU_ContentTypesResponse DeleteALU_ContentTypes(DeleteALU_ContentTypesRequest request) { throw NotServed("DeleteALU_ContentTypes"); }
        public DeleteALU_FoldersResponse DeleteALU_Folders(DeleteALU_FoldersRequest request) { throw NotServed("DeleteALU_Folders"); }
        public DeleteALU_ItemLinksResponse DeleteALU_ItemLinks(DeleteALU_ItemLinksRequest request) { throw NotServed("DeleteALU_ItemLinks"); }
        public DeleteALU_ItemTagsResponse DeleteALU_ItemTags(DeleteALU_ItemTagsRequest request) { throw NotServed("DeleteALU_ItemTags"); }
        public DeleteALU_LifeCycleDefinitionsResponse DeleteALU_LifeCycleDefinitions(DeleteALU_LifeCycleDefinitionsRequest request) { throw NotServed("DeleteALU_LifeCycleDefinitions"); }
        public DeleteALU_RevisionNamingSchemesResponse DeleteALU_RevisionNamingSchemes(DeleteALU_RevisionNamingSchemesRequest request) { throw NotServed("DeleteALU_RevisionNamingSchemes"); }
        public DeleteALU_TagFamiliesResponse DeleteALU_TagFamilies(DeleteALU_TagFamiliesRequest request) { throw NotServed("DeleteALU_TagFamilies"); }
        public DeleteALU_TagsResponse DeleteALU_Tags(DeleteALU_TagsRequest request) { throw NotServed("DeleteALU_Tags"); }
        public GetALU_AcquisitionPointersResponse GetALU_AcquisitionPointers(GetALU_AcquisitionPointersRequest request) { throw NotServed("GetALU_AcquisitionPointers"); }
        public GetALU_ComponentsResponse GetALU_Components(GetALU_ComponentsRequest request) { throw NotServed("GetALU_Components"); }
        public GetALU_DataFilesResponse GetALU_DataFiles(GetALU_DataFilesRequest request) { throw NotServed("GetALU_DataFiles"); }
        public GetALU_DataFoldersResponse GetALU_DataFolders(GetALU_DataFoldersRequest request) { throw NotServed("GetALU_DataFolders"); }
        public GetALU_FolderParametersResponse GetALU_FolderParameters(GetALU_FolderParametersRequest request) { throw NotServed("GetALU_FolderParameters"); }
        public GetALU_ItemCountResponse GetALU_ItemCount(GetALU_ItemCountRequest request) { throw NotServed("GetALU_ItemCount"); }
        public GetALU_ItemLinkParametersResponse GetALU_ItemLinkParameters(GetALU_ItemLinkParametersRequest request) { throw NotServed("GetALU_ItemLinkParameters"); }
        public GetALU_ItemLinksResponse GetALU_ItemLinks(GetALU_ItemLinksRequest request) { throw NotServed("GetALU_ItemLinks"); }
        public GetALU_ItemRevisionCountResponse GetALU_ItemRevisionCount(GetALU_ItemRevisionCountRequest request) { throw NotServed("GetALU_ItemRevisionCount"); }
        public GetALU_ItemRevisionLinkParametersResponse GetALU_ItemRevisionLinkParameters(GetALU_ItemRevisionLinkParametersRequest request) { throw NotServed("GetALU_ItemRevisionLinkParameters"); }
        public GetALU_ItemRevisionLinkTypesResponse GetALU_ItemRevisionLinkTypes(GetALU_ItemRevisionLinkTypesRequest request) { throw NotServed("GetALU_ItemRevisionLinkTypes"); }
        public GetALU_ItemsInfoResponse GetALU_ItemsInfo(GetALU_ItemsInfoRequest request) { throw NotServed("GetALU_ItemsInfo"); }
        public GetALU_ItemTagsResponse GetALU_ItemTags(GetALU_ItemTagsRequest request) { throw NotServed("GetALU_ItemTags"); }
        public GetALU_LanguagesResponse GetALU_Languages(GetALU_LanguagesRequest request) { throw NotServed("GetALU_Languages"); }
        public GetALU_LifeCycleStagesResponse GetALU_LifeCycleStages(GetALU_LifeCycleStagesRequest request) { throw NotServed("GetALU_LifeCycleStages"); }
        public GetALU_LifeCycleStateChangesResponse GetALU_LifeCycleStateChanges(GetALU_LifeCycleStateChangesRequest request) { throw NotServed("GetALU_LifeCycleStateChanges"); }
        public GetALU_OperationParametersResponse GetALU_OperationParameters(GetALU_OperationParametersRequest request) { throw NotServed("GetALU_OperationParameters"); }
        public GetALU_OperationsResponse GetALU_Operations(GetALU_OperationsRequest request) { throw NotServed("GetALU_Operations"); }
        public GetALU_ParametersMetadataResponse GetALU_ParametersMetadata(GetALU_ParametersMetadataRequest request) { throw NotServed("GetALU_ParametersMetadata"); }
        public GetALU_TagFamiliesResponse GetALU_TagFamilies(GetALU_TagFamiliesRequest request) { throw NotServed("GetALU_TagFamilies"); }
        public GetALU_TagsResponse GetALU_Tags(GetALU_TagsRequest request) { throw NotServed("GetALU_Tags"); }
        public GetCatalogServiceURLResponse GetCatalogServiceURL(GetCatalogServiceURLRequest request) { throw NotServed("GetCatalogServiceURL"); }
        public GetIdentityServiceURLResponse GetIdentityServiceURL(GetIdentityServiceURLRequest request) { throw NotServed("GetIdentityServiceURL"); }
        public GetLicensesInfoResponse GetLicensesInfo(GetLicensesInfoRequest request) { throw NotServed("GetLicensesInfo"); }
        public ISCheckLicenseResponse ISCheckLicense(ISCheckLicenseRequest request) { throw NotServed("ISCheckLicense"); }
        public ISVaultLoginResponse ISVaultLogin(ISVaultLoginRequest request) { throw NotServed("ISVaultLogin"); }
        public ISVaultLogoutResponse ISVaultLogout(ISVaultLogoutRequest request) { throw NotServed("ISVaultLogout"); }
        public MoveALU_FoldersResponse MoveALU_Folders(MoveALU_FoldersRequest request) { throw NotServed("MoveALU_Folders"); }
        public MoveALU_ItemsResponse MoveALU_Items(MoveALU_ItemsRequest request) { throw NotServed("MoveALU_Items"); }
        public SearchTypesExportResponse SearchTypesExport(SearchTypesExportRequest request) { throw NotServed("SearchTypesExport"); }
        public UpdateALU_ContentTypesResponse UpdateALU_ContentTypes(UpdateALU_ContentTypesRequest request) { throw NotServed("UpdateALU_ContentTypes"); }
        public UpdateALU_ItemLinksResponse UpdateALU_ItemLinks(UpdateALU_ItemLinksRequest request) { throw NotServed("UpdateALU_ItemLinks"); }
        public UpdateALU_LifeCycleDefinitionsResponse UpdateALU_LifeCycleDefinitions(UpdateALU_LifeCycleDefinitionsRequest request) { throw NotServed("UpdateALU_LifeCycleDefinitions"); }
        public UpdateALU_ParametersMetadataResponse UpdateALU_ParametersMetadata(UpdateALU_ParametersMetadataRequest request) { throw NotServed("UpdateALU_ParametersMetadata"); }
        public UpdateALU_RevisionNamingSchemesResponse UpdateALU_RevisionNamingSchemes(UpdateALU_RevisionNamingSchemesRequest request) { throw NotServed("UpdateALU_RevisionNamingSchemes"); }
        public UpdateALU_TagFamiliesResponse UpdateALU_TagFamilies(UpdateALU_TagFamiliesRequest request) { throw NotServed("UpdateALU_TagFamilies"); }
        public UpdateALU_TagsResponse UpdateALU_Tags(UpdateALU_TagsRequest request) { throw NotServed("UpdateALU_Tags"); }
    }
}
