namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VaultServiceProxy.VaultPort")]
    public interface VaultPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_AcquisitionPointers", ReplyAction="*")]
        AddALU_AcquisitionPointersResponse AddALU_AcquisitionPointers(AddALU_AcquisitionPointersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_ContentTypes", ReplyAction="*")]
        AddALU_ContentTypesResponse AddALU_ContentTypes(AddALU_ContentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_Folders", ReplyAction="*")]
        AddALU_FoldersResponse AddALU_Folders(AddALU_FoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_ItemLinks", ReplyAction="*")]
        AddALU_ItemLinksResponse AddALU_ItemLinks(AddALU_ItemLinksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_ItemRevisionLinks", ReplyAction="*")]
        AddALU_ItemRevisionLinksResponse AddALU_ItemRevisionLinks(AddALU_ItemRevisionLinksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_ItemRevisions", ReplyAction="*")]
        AddALU_ItemRevisionsResponse AddALU_ItemRevisions(AddALU_ItemRevisionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_Items", ReplyAction="*")]
        AddALU_ItemsResponse AddALU_Items(AddALU_ItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_ItemTags", ReplyAction="*")]
        AddALU_ItemTagsResponse AddALU_ItemTags(AddALU_ItemTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_LifeCycleDefinitions", ReplyAction="*")]
        AddALU_LifeCycleDefinitionsResponse AddALU_LifeCycleDefinitions(AddALU_LifeCycleDefinitionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_LifeCycleStateChanges", ReplyAction="*")]
        AddALU_LifeCycleStateChangesResponse AddALU_LifeCycleStateChanges(AddALU_LifeCycleStateChangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_RevisionNamingSchemes", ReplyAction="*")]
        AddALU_RevisionNamingSchemesResponse AddALU_RevisionNamingSchemes(AddALU_RevisionNamingSchemesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_TagFamilies", ReplyAction="*")]
        AddALU_TagFamiliesResponse AddALU_TagFamilies(AddALU_TagFamiliesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddALU_Tags", ReplyAction="*")]
        AddALU_TagsResponse AddALU_Tags(AddALU_TagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ALU_GetSearchSuggestions", ReplyAction="*")]
        ALU_GetSearchSuggestionsResponse ALU_GetSearchSuggestions(ALU_GetSearchSuggestionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ALU_RawSearchVault", ReplyAction="*")]
        ALU_RawSearchVaultResponse ALU_RawSearchVault(ALU_RawSearchVaultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ALU_RawSearchVaultParameters", ReplyAction="*")]
        ALU_RawSearchVaultParametersResponse ALU_RawSearchVaultParameters(ALU_RawSearchVaultParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ALU_SearchVault", ReplyAction="*")]
        ALU_SearchVaultResponse ALU_SearchVault(ALU_SearchVaultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_AcquisitionPointers", ReplyAction="*")]
        DeleteALU_AcquisitionPointersResponse DeleteALU_AcquisitionPointers(DeleteALU_AcquisitionPointersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_ContentTypes", ReplyAction="*")]
        DeleteALU_ContentTypesResponse DeleteALU_ContentTypes(DeleteALU_ContentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_Folder", ReplyAction="*")]
        DeleteALU_FolderResponse DeleteALU_Folder(DeleteALU_FolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_Folders", ReplyAction="*")]
        DeleteALU_FoldersResponse DeleteALU_Folders(DeleteALU_FoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_ItemLinks", ReplyAction="*")]
        DeleteALU_ItemLinksResponse DeleteALU_ItemLinks(DeleteALU_ItemLinksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_ItemRevisions", ReplyAction="*")]
        DeleteALU_ItemRevisionsResponse DeleteALU_ItemRevisions(DeleteALU_ItemRevisionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_Items", ReplyAction="*")]
        DeleteALU_ItemsResponse DeleteALU_Items(DeleteALU_ItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_ItemTags", ReplyAction="*")]
        DeleteALU_ItemTagsResponse DeleteALU_ItemTags(DeleteALU_ItemTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_LifeCycleDefinitions", ReplyAction="*")]
        DeleteALU_LifeCycleDefinitionsResponse DeleteALU_LifeCycleDefinitions(DeleteALU_LifeCycleDefinitionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_RevisionNamingSchemes", ReplyAction="*")]
        DeleteALU_RevisionNamingSchemesResponse DeleteALU_RevisionNamingSchemes(DeleteALU_RevisionNamingSchemesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_TagFamilies", ReplyAction="*")]
        DeleteALU_TagFamiliesResponse DeleteALU_TagFamilies(DeleteALU_TagFamiliesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteALU_Tags", ReplyAction="*")]
        DeleteALU_TagsResponse DeleteALU_Tags(DeleteALU_TagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_AcquisitionPointers", ReplyAction="*")]
        GetALU_AcquisitionPointersResponse GetALU_AcquisitionPointers(GetALU_AcquisitionPointersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_AsyncScriptTask", ReplyAction="*")]
        GetALU_AsyncScriptTaskResponse GetALU_AsyncScriptTask(GetALU_AsyncScriptTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_Components", ReplyAction="*")]
        GetALU_ComponentsResponse GetALU_Components(GetALU_ComponentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ContentTypes", ReplyAction="*")]
        GetALU_ContentTypesResponse GetALU_ContentTypes(GetALU_ContentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_DataFiles", ReplyAction="*")]
        GetALU_DataFilesResponse GetALU_DataFiles(GetALU_DataFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_DataFolders", ReplyAction="*")]
        GetALU_DataFoldersResponse GetALU_DataFolders(GetALU_DataFoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_FolderParameters", ReplyAction="*")]
        GetALU_FolderParametersResponse GetALU_FolderParameters(GetALU_FolderParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_Folders", ReplyAction="*")]
        GetALU_FoldersResponse GetALU_Folders(GetALU_FoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_FolderTypes", ReplyAction="*")]
        GetALU_FolderTypesResponse GetALU_FolderTypes(GetALU_FolderTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ImageDownloadURLs", ReplyAction="*")]
        GetALU_ImageDownloadURLsResponse GetALU_ImageDownloadURLs(GetALU_ImageDownloadURLsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemCount", ReplyAction="*")]
        GetALU_ItemCountResponse GetALU_ItemCount(GetALU_ItemCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemLinkParameters", ReplyAction="*")]
        GetALU_ItemLinkParametersResponse GetALU_ItemLinkParameters(GetALU_ItemLinkParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemLinks", ReplyAction="*")]
        GetALU_ItemLinksResponse GetALU_ItemLinks(GetALU_ItemLinksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemRevisionCount", ReplyAction="*")]
        GetALU_ItemRevisionCountResponse GetALU_ItemRevisionCount(GetALU_ItemRevisionCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemRevisionDownloadURLs", ReplyAction="*")]
        GetALU_ItemRevisionDownloadURLsResponse GetALU_ItemRevisionDownloadURLs(GetALU_ItemRevisionDownloadURLsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemRevisionLinkParameters", ReplyAction="*")]
        GetALU_ItemRevisionLinkParametersResponse GetALU_ItemRevisionLinkParameters(GetALU_ItemRevisionLinkParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemRevisionLinks", ReplyAction="*")]
        GetALU_ItemRevisionLinksResponse GetALU_ItemRevisionLinks(GetALU_ItemRevisionLinksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemRevisionLinksCount", ReplyAction="*")]
        GetALU_ItemRevisionLinksCountResponse GetALU_ItemRevisionLinksCount(GetALU_ItemRevisionLinksCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemRevisionLinkTypes", ReplyAction="*")]
        GetALU_ItemRevisionLinkTypesResponse GetALU_ItemRevisionLinkTypes(GetALU_ItemRevisionLinkTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemRevisionParameters", ReplyAction="*")]
        GetALU_ItemRevisionParametersResponse GetALU_ItemRevisionParameters(GetALU_ItemRevisionParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemRevisions", ReplyAction="*")]
        GetALU_ItemRevisionsResponse GetALU_ItemRevisions(GetALU_ItemRevisionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_Items", ReplyAction="*")]
        GetALU_ItemsResponse GetALU_Items(GetALU_ItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemsInfo", ReplyAction="*")]
        GetALU_ItemsInfoResponse GetALU_ItemsInfo(GetALU_ItemsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ItemTags", ReplyAction="*")]
        GetALU_ItemTagsResponse GetALU_ItemTags(GetALU_ItemTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_Languages", ReplyAction="*")]
        GetALU_LanguagesResponse GetALU_Languages(GetALU_LanguagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_LifeCycleDefinitions", ReplyAction="*")]
        GetALU_LifeCycleDefinitionsResponse GetALU_LifeCycleDefinitions(GetALU_LifeCycleDefinitionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_LifeCycleStages", ReplyAction="*")]
        GetALU_LifeCycleStagesResponse GetALU_LifeCycleStages(GetALU_LifeCycleStagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_LifeCycleStateChanges", ReplyAction="*")]
        GetALU_LifeCycleStateChangesResponse GetALU_LifeCycleStateChanges(GetALU_LifeCycleStateChangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_LifeCycleStates", ReplyAction="*")]
        GetALU_LifeCycleStatesResponse GetALU_LifeCycleStates(GetALU_LifeCycleStatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_LifeCycleStateTransitions", ReplyAction="*")]
        GetALU_LifeCycleStateTransitionsResponse GetALU_LifeCycleStateTransitions(GetALU_LifeCycleStateTransitionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_OperationParameters", ReplyAction="*")]
        GetALU_OperationParametersResponse GetALU_OperationParameters(GetALU_OperationParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_Operations", ReplyAction="*")]
        GetALU_OperationsResponse GetALU_Operations(GetALU_OperationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_ParametersMetadata", ReplyAction="*")]
        GetALU_ParametersMetadataResponse GetALU_ParametersMetadata(GetALU_ParametersMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_RevisionNameLevels", ReplyAction="*")]
        GetALU_RevisionNameLevelsResponse GetALU_RevisionNameLevels(GetALU_RevisionNameLevelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_RevisionNamingSchemes", ReplyAction="*")]
        GetALU_RevisionNamingSchemesResponse GetALU_RevisionNamingSchemes(GetALU_RevisionNamingSchemesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_TagFamilies", ReplyAction="*")]
        GetALU_TagFamiliesResponse GetALU_TagFamilies(GetALU_TagFamiliesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_Tags", ReplyAction="*")]
        GetALU_TagsResponse GetALU_Tags(GetALU_TagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetALU_VaultRecord", ReplyAction="*")]
        GetALU_VaultRecordResponse GetALU_VaultRecord(GetALU_VaultRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCatalogServiceURL", ReplyAction="*")]
        GetCatalogServiceURLResponse GetCatalogServiceURL(GetCatalogServiceURLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetIdentityServiceURL", ReplyAction="*")]
        GetIdentityServiceURLResponse GetIdentityServiceURL(GetIdentityServiceURLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLicensesInfo", ReplyAction="*")]
        GetLicensesInfoResponse GetLicensesInfo(GetLicensesInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ISCheckLicense", ReplyAction="*")]
        ISCheckLicenseResponse ISCheckLicense(ISCheckLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ISGetACLEntries", ReplyAction="*")]
        ISGetACLEntriesResponse ISGetACLEntries(ISGetACLEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ISSetACLEntries", ReplyAction="*")]
        ISSetACLEntriesResponse ISSetACLEntries(ISSetACLEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ISSetACLEntriesList", ReplyAction="*")]
        ISSetACLEntriesListResponse ISSetACLEntriesList(ISSetACLEntriesListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ISVaultLogin", ReplyAction="*")]
        ISVaultLoginResponse ISVaultLogin(ISVaultLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ISVaultLogout", ReplyAction="*")]
        ISVaultLogoutResponse ISVaultLogout(ISVaultLogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MoveALU_Folders", ReplyAction="*")]
        MoveALU_FoldersResponse MoveALU_Folders(MoveALU_FoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MoveALU_Items", ReplyAction="*")]
        MoveALU_ItemsResponse MoveALU_Items(MoveALU_ItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SearchTypesExport", ReplyAction="*")]
        SearchTypesExportResponse SearchTypesExport(SearchTypesExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_ContentTypes", ReplyAction="*")]
        UpdateALU_ContentTypesResponse UpdateALU_ContentTypes(UpdateALU_ContentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_Folders", ReplyAction="*")]
        UpdateALU_FoldersResponse UpdateALU_Folders(UpdateALU_FoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_InternalIndexes", ReplyAction="*")]
        UpdateALU_InternalIndexesResponse UpdateALU_InternalIndexes(UpdateALU_InternalIndexesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_ItemLinks", ReplyAction="*")]
        UpdateALU_ItemLinksResponse UpdateALU_ItemLinks(UpdateALU_ItemLinksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_ItemRevisions", ReplyAction="*")]
        UpdateALU_ItemRevisionsResponse UpdateALU_ItemRevisions(UpdateALU_ItemRevisionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_Items", ReplyAction="*")]
        UpdateALU_ItemsResponse UpdateALU_Items(UpdateALU_ItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_LifeCycleDefinitions", ReplyAction="*")]
        UpdateALU_LifeCycleDefinitionsResponse UpdateALU_LifeCycleDefinitions(UpdateALU_LifeCycleDefinitionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_ParametersMetadata", ReplyAction="*")]
        UpdateALU_ParametersMetadataResponse UpdateALU_ParametersMetadata(UpdateALU_ParametersMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_RevisionNamingSchemes", ReplyAction="*")]
        UpdateALU_RevisionNamingSchemesResponse UpdateALU_RevisionNamingSchemes(UpdateALU_RevisionNamingSchemesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_TagFamilies", ReplyAction="*")]
        UpdateALU_TagFamiliesResponse UpdateALU_TagFamilies(UpdateALU_TagFamiliesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_Tags", ReplyAction="*")]
        UpdateALU_TagsResponse UpdateALU_Tags(UpdateALU_TagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateALU_VaultRecord", ReplyAction="*")]
        UpdateALU_VaultRecordResponse UpdateALU_VaultRecord(UpdateALU_VaultRecordRequest request);
    }
}
