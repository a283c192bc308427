namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PartCatalogPortClient : System.ServiceModel.ClientBase<PartCatalogPort>, PartCatalogPort {
        
        public PartCatalogPortClient() {
        }
        
        public PartCatalogPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PartCatalogPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PartCatalogPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PartCatalogPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_MItemCategoriesResponse PartCatalogPort.AddCAT_MItemCategories(AddCAT_MItemCategoriesRequest request) {
            return base.Channel.AddCAT_MItemCategories(request);
        }
        
        public ALU_EditResultList AddCAT_MItemCategories(string APIVersion, string SessionID, _StringList Options, _CAT_MItemCategoryList Records) {
            AddCAT_MItemCategoriesRequest inValue = new AddCAT_MItemCategoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_MItemCategoriesResponse retVal = ((PartCatalogPort)(this)).AddCAT_MItemCategories(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_MItemsResponse PartCatalogPort.AddCAT_MItems(AddCAT_MItemsRequest request) {
            return base.Channel.AddCAT_MItems(request);
        }
        
        public ALU_EditResultList AddCAT_MItems(string APIVersion, string SessionID, _StringList Options, _CAT_MItemList Records) {
            AddCAT_MItemsRequest inValue = new AddCAT_MItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_MItemsResponse retVal = ((PartCatalogPort)(this)).AddCAT_MItems(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_MOrganizationsResponse PartCatalogPort.AddCAT_MOrganizations(AddCAT_MOrganizationsRequest request) {
            return base.Channel.AddCAT_MOrganizations(request);
        }
        
        public ALU_EditResultList AddCAT_MOrganizations(string APIVersion, string SessionID, _StringList Options, _CAT_MOrganizationList Records) {
            AddCAT_MOrganizationsRequest inValue = new AddCAT_MOrganizationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_MOrganizationsResponse retVal = ((PartCatalogPort)(this)).AddCAT_MOrganizations(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_MOrganizationSynonymsResponse PartCatalogPort.AddCAT_MOrganizationSynonyms(AddCAT_MOrganizationSynonymsRequest request) {
            return base.Channel.AddCAT_MOrganizationSynonyms(request);
        }
        
        public ALU_EditResultList AddCAT_MOrganizationSynonyms(string APIVersion, string SessionID, _StringList Options, _CAT_MOrganizationSynonymList Records) {
            AddCAT_MOrganizationSynonymsRequest inValue = new AddCAT_MOrganizationSynonymsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_MOrganizationSynonymsResponse retVal = ((PartCatalogPort)(this)).AddCAT_MOrganizationSynonyms(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_SItemCategoriesResponse PartCatalogPort.AddCAT_SItemCategories(AddCAT_SItemCategoriesRequest request) {
            return base.Channel.AddCAT_SItemCategories(request);
        }
        
        public ALU_EditResultList AddCAT_SItemCategories(string APIVersion, string SessionID, _StringList Options, _CAT_SItemCategoryList Records) {
            AddCAT_SItemCategoriesRequest inValue = new AddCAT_SItemCategoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_SItemCategoriesResponse retVal = ((PartCatalogPort)(this)).AddCAT_SItemCategories(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_SItemHistoriesResponse PartCatalogPort.AddCAT_SItemHistories(AddCAT_SItemHistoriesRequest request) {
            return base.Channel.AddCAT_SItemHistories(request);
        }
        
        public ALU_EditResultList AddCAT_SItemHistories(string APIVersion, string SessionID, _StringList Options, _CAT_SItemHistoryList Records) {
            AddCAT_SItemHistoriesRequest inValue = new AddCAT_SItemHistoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_SItemHistoriesResponse retVal = ((PartCatalogPort)(this)).AddCAT_SItemHistories(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_SItemPricingsResponse PartCatalogPort.AddCAT_SItemPricings(AddCAT_SItemPricingsRequest request) {
            return base.Channel.AddCAT_SItemPricings(request);
        }
        
        public ALU_EditResultList AddCAT_SItemPricings(string APIVersion, string SessionID, _StringList Options, _CAT_SItemPricingList Records) {
            AddCAT_SItemPricingsRequest inValue = new AddCAT_SItemPricingsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_SItemPricingsResponse retVal = ((PartCatalogPort)(this)).AddCAT_SItemPricings(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_SItemsResponse PartCatalogPort.AddCAT_SItems(AddCAT_SItemsRequest request) {
            return base.Channel.AddCAT_SItems(request);
        }
        
        public ALU_EditResultList AddCAT_SItems(string APIVersion, string SessionID, _StringList Options, _CAT_SItemList Records) {
            AddCAT_SItemsRequest inValue = new AddCAT_SItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_SItemsResponse retVal = ((PartCatalogPort)(this)).AddCAT_SItems(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_SOrganizationsResponse PartCatalogPort.AddCAT_SOrganizations(AddCAT_SOrganizationsRequest request) {
            return base.Channel.AddCAT_SOrganizations(request);
        }
        
        public ALU_EditResultList AddCAT_SOrganizations(string APIVersion, string SessionID, _StringList Options, _CAT_SOrganizationList Records) {
            AddCAT_SOrganizationsRequest inValue = new AddCAT_SOrganizationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_SOrganizationsResponse retVal = ((PartCatalogPort)(this)).AddCAT_SOrganizations(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCAT_SupplierOptionsResponse PartCatalogPort.AddCAT_SupplierOptions(AddCAT_SupplierOptionsRequest request) {
            return base.Channel.AddCAT_SupplierOptions(request);
        }
        
        public ALU_EditResultList AddCAT_SupplierOptions(string APIVersion, string SessionID, _StringList Options, _CAT_SupplierOptionsList Records) {
            AddCAT_SupplierOptionsRequest inValue = new AddCAT_SupplierOptionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            AddCAT_SupplierOptionsResponse retVal = ((PartCatalogPort)(this)).AddCAT_SupplierOptions(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClearCAT_SupplierOptionsResponse PartCatalogPort.ClearCAT_SupplierOptions(ClearCAT_SupplierOptionsRequest request) {
            return base.Channel.ClearCAT_SupplierOptions(request);
        }
        
        public ALU_EditResultList ClearCAT_SupplierOptions(string APIVersion, string SessionID, _StringList Options, CAT_SupplierOptions Item) {
            ClearCAT_SupplierOptionsRequest inValue = new ClearCAT_SupplierOptionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Item = Item;
            ClearCAT_SupplierOptionsResponse retVal = ((PartCatalogPort)(this)).ClearCAT_SupplierOptions(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCAT_MItemCategoriesResponse PartCatalogPort.DeleteCAT_MItemCategories(DeleteCAT_MItemCategoriesRequest request) {
            return base.Channel.DeleteCAT_MItemCategories(request);
        }
        
        public ALU_EditResultList DeleteCAT_MItemCategories(string APIVersion, string SessionID, _StringList Options, _StringList GUIDList) {
            DeleteCAT_MItemCategoriesRequest inValue = new DeleteCAT_MItemCategoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteCAT_MItemCategoriesResponse retVal = ((PartCatalogPort)(this)).DeleteCAT_MItemCategories(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCAT_MItemsResponse PartCatalogPort.DeleteCAT_MItems(DeleteCAT_MItemsRequest request) {
            return base.Channel.DeleteCAT_MItems(request);
        }
        
        public ALU_EditResultList DeleteCAT_MItems(string APIVersion, string SessionID, _StringList Options, _StringList GUIDList) {
            DeleteCAT_MItemsRequest inValue = new DeleteCAT_MItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteCAT_MItemsResponse retVal = ((PartCatalogPort)(this)).DeleteCAT_MItems(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCAT_MOrganizationsResponse PartCatalogPort.DeleteCAT_MOrganizations(DeleteCAT_MOrganizationsRequest request) {
            return base.Channel.DeleteCAT_MOrganizations(request);
        }
        
        public ALU_EditResultList DeleteCAT_MOrganizations(string APIVersion, string SessionID, _StringList Options, _StringList GUIDList) {
            DeleteCAT_MOrganizationsRequest inValue = new DeleteCAT_MOrganizationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteCAT_MOrganizationsResponse retVal = ((PartCatalogPort)(this)).DeleteCAT_MOrganizations(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCAT_MOrganizationSynonymsResponse PartCatalogPort.DeleteCAT_MOrganizationSynonyms(DeleteCAT_MOrganizationSynonymsRequest request) {
            return base.Channel.DeleteCAT_MOrganizationSynonyms(request);
        }
        
        public ALU_EditResultList DeleteCAT_MOrganizationSynonyms(string APIVersion, string SessionID, _StringList Options, _StringList GUIDList) {
            DeleteCAT_MOrganizationSynonymsRequest inValue = new DeleteCAT_MOrganizationSynonymsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteCAT_MOrganizationSynonymsResponse retVal = ((PartCatalogPort)(this)).DeleteCAT_MOrganizationSynonyms(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCAT_SItemCategoriesResponse PartCatalogPort.DeleteCAT_SItemCategories(DeleteCAT_SItemCategoriesRequest request) {
            return base.Channel.DeleteCAT_SItemCategories(request);
        }
        
        public ALU_EditResultList DeleteCAT_SItemCategories(string APIVersion, string SessionID, _StringList Options, _StringList GUIDList) {
            DeleteCAT_SItemCategoriesRequest inValue = new DeleteCAT_SItemCategoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteCAT_SItemCategoriesResponse retVal = ((PartCatalogPort)(this)).DeleteCAT_SItemCategories(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCAT_SItemHistoriesResponse PartCatalogPort.DeleteCAT_SItemHistories(DeleteCAT_SItemHistoriesRequest request) {
            return base.Channel.DeleteCAT_SItemHistories(request);
        }
        
        public ALU_EditResultList DeleteCAT_SItemHistories(string APIVersion, string SessionID, _StringList Options, _StringList GUIDList) {
            DeleteCAT_SItemHistoriesRequest inValue = new DeleteCAT_SItemHistoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteCAT_SItemHistoriesResponse retVal = ((PartCatalogPort)(this)).DeleteCAT_SItemHistories(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCAT_SItemPricingsResponse PartCatalogPort.DeleteCAT_SItemPricings(DeleteCAT_SItemPricingsRequest request) {
            return base.Channel.DeleteCAT_SItemPricings(request);
        }
        
        public ALU_EditResultList DeleteCAT_SItemPricings(string APIVersion, string SessionID, _StringList Options, _StringList GUIDList) {
            DeleteCAT_SItemPricingsRequest inValue = new DeleteCAT_SItemPricingsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteCAT_SItemPricingsResponse retVal = ((PartCatalogPort)(this)).DeleteCAT_SItemPricings(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCAT_SItemsResponse PartCatalogPort.DeleteCAT_SItems(DeleteCAT_SItemsRequest request) {
            return base.Channel.DeleteCAT_SItems(request);
        }
        
        public ALU_EditResultList DeleteCAT_SItems(string APIVersion, string SessionID, _StringList Options, _StringList GUIDList) {
            DeleteCAT_SItemsRequest inValue = new DeleteCAT_SItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteCAT_SItemsResponse retVal = ((PartCatalogPort)(this)).DeleteCAT_SItems(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCAT_SOrganizationsResponse PartCatalogPort.DeleteCAT_SOrganizations(DeleteCAT_SOrganizationsRequest request) {
            return base.Channel.DeleteCAT_SOrganizations(request);
        }
        
        public ALU_EditResultList DeleteCAT_SOrganizations(string APIVersion, string SessionID, _StringList Options, _StringList GUIDList) {
            DeleteCAT_SOrganizationsRequest inValue = new DeleteCAT_SOrganizationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.GUIDList = GUIDList;
            DeleteCAT_SOrganizationsResponse retVal = ((PartCatalogPort)(this)).DeleteCAT_SOrganizations(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GETCat_FullItemResponse PartCatalogPort.GETCat_FullItem(GETCat_FullItemRequest request) {
            return base.Channel.GETCat_FullItem(request);
        }
        
        public _CAT_MItemList GETCat_FullItem(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, _StringList Guids, out ALU_GetResult MethodResult) {
            GETCat_FullItemRequest inValue = new GETCat_FullItemRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            inValue.Guids = Guids;
            GETCat_FullItemResponse retVal = ((PartCatalogPort)(this)).GETCat_FullItem(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_MItemCategoriesResponse PartCatalogPort.GetCAT_MItemCategories(GetCAT_MItemCategoriesRequest request) {
            return base.Channel.GetCAT_MItemCategories(request);
        }
        
        public _CAT_MItemCategoryList GetCAT_MItemCategories(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_MItemCategoriesRequest inValue = new GetCAT_MItemCategoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_MItemCategoriesResponse retVal = ((PartCatalogPort)(this)).GetCAT_MItemCategories(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_MItemDetailsResponse PartCatalogPort.GetCAT_MItemDetails(GetCAT_MItemDetailsRequest request) {
            return base.Channel.GetCAT_MItemDetails(request);
        }
        
        public _CAT_MItemDetailList GetCAT_MItemDetails(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, _StringList MItemGUIDs, out string DebugLog, out ALU_GetResult MethodResult) {
            GetCAT_MItemDetailsRequest inValue = new GetCAT_MItemDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            inValue.MItemGUIDs = MItemGUIDs;
            GetCAT_MItemDetailsResponse retVal = ((PartCatalogPort)(this)).GetCAT_MItemDetails(inValue);
            DebugLog = retVal.DebugLog;
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_MItemsResponse PartCatalogPort.GetCAT_MItems(GetCAT_MItemsRequest request) {
            return base.Channel.GetCAT_MItems(request);
        }
        
        public _CAT_MItemList GetCAT_MItems(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_MItemsRequest inValue = new GetCAT_MItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_MItemsResponse retVal = ((PartCatalogPort)(this)).GetCAT_MItems(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_MOrganizationsResponse PartCatalogPort.GetCAT_MOrganizations(GetCAT_MOrganizationsRequest request) {
            return base.Channel.GetCAT_MOrganizations(request);
        }
        
        public _CAT_MOrganizationList GetCAT_MOrganizations(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_MOrganizationsRequest inValue = new GetCAT_MOrganizationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_MOrganizationsResponse retVal = ((PartCatalogPort)(this)).GetCAT_MOrganizations(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_MOrganizationSynonymsResponse PartCatalogPort.GetCAT_MOrganizationSynonyms(GetCAT_MOrganizationSynonymsRequest request) {
            return base.Channel.GetCAT_MOrganizationSynonyms(request);
        }
        
        public _CAT_MOrganizationSynonymList GetCAT_MOrganizationSynonyms(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_MOrganizationSynonymsRequest inValue = new GetCAT_MOrganizationSynonymsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_MOrganizationSynonymsResponse retVal = ((PartCatalogPort)(this)).GetCAT_MOrganizationSynonyms(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GETCAT_PricingDetailsResponse PartCatalogPort.GETCAT_PricingDetails(GETCAT_PricingDetailsRequest request) {
            return base.Channel.GETCAT_PricingDetails(request);
        }
        
        public _CAT_PricingDetailList GETCAT_PricingDetails(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, _StringList MItemGUIDs, out string DebugLog, out ALU_GetResult MethodResult) {
            GETCAT_PricingDetailsRequest inValue = new GETCAT_PricingDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            inValue.MItemGUIDs = MItemGUIDs;
            GETCAT_PricingDetailsResponse retVal = ((PartCatalogPort)(this)).GETCAT_PricingDetails(inValue);
            DebugLog = retVal.DebugLog;
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_SItemCategoriesResponse PartCatalogPort.GetCAT_SItemCategories(GetCAT_SItemCategoriesRequest request) {
            return base.Channel.GetCAT_SItemCategories(request);
        }
        
        public _CAT_SItemCategoryList GetCAT_SItemCategories(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_SItemCategoriesRequest inValue = new GetCAT_SItemCategoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_SItemCategoriesResponse retVal = ((PartCatalogPort)(this)).GetCAT_SItemCategories(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_SItemDetailsResponse PartCatalogPort.GetCAT_SItemDetails(GetCAT_SItemDetailsRequest request) {
            return base.Channel.GetCAT_SItemDetails(request);
        }
        
        public _CAT_SItemDetailList GetCAT_SItemDetails(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, _StringList MItemGUIDs, out string DebugLog, out ALU_GetResult MethodResult) {
            GetCAT_SItemDetailsRequest inValue = new GetCAT_SItemDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            inValue.MItemGUIDs = MItemGUIDs;
            GetCAT_SItemDetailsResponse retVal = ((PartCatalogPort)(this)).GetCAT_SItemDetails(inValue);
            DebugLog = retVal.DebugLog;
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_SItemHistoriesResponse PartCatalogPort.GetCAT_SItemHistories(GetCAT_SItemHistoriesRequest request) {
            return base.Channel.GetCAT_SItemHistories(request);
        }
        
        public _CAT_SItemHistoryList GetCAT_SItemHistories(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_SItemHistoriesRequest inValue = new GetCAT_SItemHistoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_SItemHistoriesResponse retVal = ((PartCatalogPort)(this)).GetCAT_SItemHistories(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_SItemPricingsResponse PartCatalogPort.GetCAT_SItemPricings(GetCAT_SItemPricingsRequest request) {
            return base.Channel.GetCAT_SItemPricings(request);
        }
        
        public _CAT_SItemPricingList GetCAT_SItemPricings(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_SItemPricingsRequest inValue = new GetCAT_SItemPricingsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_SItemPricingsResponse retVal = ((PartCatalogPort)(this)).GetCAT_SItemPricings(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_SItemsResponse PartCatalogPort.GetCAT_SItems(GetCAT_SItemsRequest request) {
            return base.Channel.GetCAT_SItems(request);
        }
        
        public _CAT_SItemList GetCAT_SItems(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_SItemsRequest inValue = new GetCAT_SItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_SItemsResponse retVal = ((PartCatalogPort)(this)).GetCAT_SItems(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_SOrganizationsResponse PartCatalogPort.GetCAT_SOrganizations(GetCAT_SOrganizationsRequest request) {
            return base.Channel.GetCAT_SOrganizations(request);
        }
        
        public _CAT_SOrganizationList GetCAT_SOrganizations(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_SOrganizationsRequest inValue = new GetCAT_SOrganizationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_SOrganizationsResponse retVal = ((PartCatalogPort)(this)).GetCAT_SOrganizations(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_StatisticsResponse PartCatalogPort.GetCAT_Statistics(GetCAT_StatisticsRequest request) {
            return base.Channel.GetCAT_Statistics(request);
        }
        
        public int GetCAT_Statistics(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out int CountSItems, out ALU_GetResult MethodResult) {
            GetCAT_StatisticsRequest inValue = new GetCAT_StatisticsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_StatisticsResponse retVal = ((PartCatalogPort)(this)).GetCAT_Statistics(inValue);
            CountSItems = retVal.CountSItems;
            MethodResult = retVal.MethodResult;
            return retVal.CountMItems;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_SupplierOptionsResponse PartCatalogPort.GetCAT_SupplierOptions(GetCAT_SupplierOptionsRequest request) {
            return base.Channel.GetCAT_SupplierOptions(request);
        }
        
        public _CAT_SupplierOptionsList GetCAT_SupplierOptions(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_SupplierOptionsRequest inValue = new GetCAT_SupplierOptionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_SupplierOptionsResponse retVal = ((PartCatalogPort)(this)).GetCAT_SupplierOptions(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCAT_SuppliersResponse PartCatalogPort.GetCAT_Suppliers(GetCAT_SuppliersRequest request) {
            return base.Channel.GetCAT_Suppliers(request);
        }
        
        public _CAT_SupplierList GetCAT_Suppliers(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, out ALU_GetResult MethodResult) {
            GetCAT_SuppliersRequest inValue = new GetCAT_SuppliersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            GetCAT_SuppliersResponse retVal = ((PartCatalogPort)(this)).GetCAT_Suppliers(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetItemsForSyncResponse PartCatalogPort.GetItemsForSync(GetItemsForSyncRequest request) {
            return base.Channel.GetItemsForSync(request);
        }
        
        public _CAT_MItemList GetItemsForSync(string APIVersion, string SessionID, _StringList Options, string SupplierGUID, out ALU_GetResult MethodResult) {
            GetItemsForSyncRequest inValue = new GetItemsForSyncRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.SupplierGUID = SupplierGUID;
            GetItemsForSyncResponse retVal = ((PartCatalogPort)(this)).GetItemsForSync(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Items;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        KeywordSearchCAT_MItemsResponse PartCatalogPort.KeywordSearchCAT_MItems(KeywordSearchCAT_MItemsRequest request) {
            return base.Channel.KeywordSearchCAT_MItems(request);
        }
        
        public _CAT_MItemList KeywordSearchCAT_MItems(string APIVersion, string SessionID, _StringList Options, string Filter, string InputCursor, string SearchText, out ALU_GetResult MethodResult) {
            KeywordSearchCAT_MItemsRequest inValue = new KeywordSearchCAT_MItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Filter = Filter;
            inValue.InputCursor = InputCursor;
            inValue.SearchText = SearchText;
            KeywordSearchCAT_MItemsResponse retVal = ((PartCatalogPort)(this)).KeywordSearchCAT_MItems(inValue);
            MethodResult = retVal.MethodResult;
            return retVal.Records;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchByKeyWordResponse PartCatalogPort.SearchByKeyWord(SearchByKeyWordRequest request) {
            return base.Channel.SearchByKeyWord(request);
        }
        
        public _TSupplierSourceClassList SearchByKeyWord(string APIVersion, string Supplier, string Keywords, int RecordCount, int StartRecord) {
            SearchByKeyWordRequest inValue = new SearchByKeyWordRequest();
            inValue.APIVersion = APIVersion;
            inValue.Supplier = Supplier;
            inValue.Keywords = Keywords;
            inValue.RecordCount = RecordCount;
            inValue.StartRecord = StartRecord;
            SearchByKeyWordResponse retVal = ((PartCatalogPort)(this)).SearchByKeyWord(inValue);
            return retVal.Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchByManufacturerPartNumberResponse PartCatalogPort.SearchByManufacturerPartNumber(SearchByManufacturerPartNumberRequest request) {
            return base.Channel.SearchByManufacturerPartNumber(request);
        }
        
        public _TSupplierSourceClassList SearchByManufacturerPartNumber(string APIVersion, string Supplier, string ManufacturerPartNumber) {
            SearchByManufacturerPartNumberRequest inValue = new SearchByManufacturerPartNumberRequest();
            inValue.APIVersion = APIVersion;
            inValue.Supplier = Supplier;
            inValue.ManufacturerPartNumber = ManufacturerPartNumber;
            SearchByManufacturerPartNumberResponse retVal = ((PartCatalogPort)(this)).SearchByManufacturerPartNumber(inValue);
            return retVal.Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchBySupplierPartNumberResponse PartCatalogPort.SearchBySupplierPartNumber(SearchBySupplierPartNumberRequest request) {
            return base.Channel.SearchBySupplierPartNumber(request);
        }
        
        public _TSupplierSourceClassList SearchBySupplierPartNumber(string APIVersion, string Supplier, string SupplierPartNumber) {
            SearchBySupplierPartNumberRequest inValue = new SearchBySupplierPartNumberRequest();
            inValue.APIVersion = APIVersion;
            inValue.Supplier = Supplier;
            inValue.SupplierPartNumber = SupplierPartNumber;
            SearchBySupplierPartNumberResponse retVal = ((PartCatalogPort)(this)).SearchBySupplierPartNumber(inValue);
            return retVal.Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_MItemCategoriesResponse PartCatalogPort.UpdateCAT_MItemCategories(UpdateCAT_MItemCategoriesRequest request) {
            return base.Channel.UpdateCAT_MItemCategories(request);
        }
        
        public ALU_EditResultList UpdateCAT_MItemCategories(string APIVersion, string SessionID, _StringList Options, _CAT_MItemCategoryList Records) {
            UpdateCAT_MItemCategoriesRequest inValue = new UpdateCAT_MItemCategoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_MItemCategoriesResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_MItemCategories(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_MItemsResponse PartCatalogPort.UpdateCAT_MItems(UpdateCAT_MItemsRequest request) {
            return base.Channel.UpdateCAT_MItems(request);
        }
        
        public ALU_EditResultList UpdateCAT_MItems(string APIVersion, string SessionID, _StringList Options, _CAT_MItemList Records) {
            UpdateCAT_MItemsRequest inValue = new UpdateCAT_MItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_MItemsResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_MItems(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_MOrganizationsResponse PartCatalogPort.UpdateCAT_MOrganizations(UpdateCAT_MOrganizationsRequest request) {
            return base.Channel.UpdateCAT_MOrganizations(request);
        }
        
        public ALU_EditResultList UpdateCAT_MOrganizations(string APIVersion, string SessionID, _StringList Options, _CAT_MOrganizationList Records) {
            UpdateCAT_MOrganizationsRequest inValue = new UpdateCAT_MOrganizationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_MOrganizationsResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_MOrganizations(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_MOrganizationSynonymsResponse PartCatalogPort.UpdateCAT_MOrganizationSynonyms(UpdateCAT_MOrganizationSynonymsRequest request) {
            return base.Channel.UpdateCAT_MOrganizationSynonyms(request);
        }
        
        public ALU_EditResultList UpdateCAT_MOrganizationSynonyms(string APIVersion, string SessionID, _StringList Options, _CAT_MOrganizationSynonymList Records) {
            UpdateCAT_MOrganizationSynonymsRequest inValue = new UpdateCAT_MOrganizationSynonymsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_MOrganizationSynonymsResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_MOrganizationSynonyms(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_SItemCategoriesResponse PartCatalogPort.UpdateCAT_SItemCategories(UpdateCAT_SItemCategoriesRequest request) {
            return base.Channel.UpdateCAT_SItemCategories(request);
        }
        
        public ALU_EditResultList UpdateCAT_SItemCategories(string APIVersion, string SessionID, _StringList Options, _CAT_SItemCategoryList Records) {
            UpdateCAT_SItemCategoriesRequest inValue = new UpdateCAT_SItemCategoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_SItemCategoriesResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_SItemCategories(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_SItemHistoriesResponse PartCatalogPort.UpdateCAT_SItemHistories(UpdateCAT_SItemHistoriesRequest request) {
            return base.Channel.UpdateCAT_SItemHistories(request);
        }
        
        public ALU_EditResultList UpdateCAT_SItemHistories(string APIVersion, string SessionID, _StringList Options, _CAT_SItemHistoryList Records) {
            UpdateCAT_SItemHistoriesRequest inValue = new UpdateCAT_SItemHistoriesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_SItemHistoriesResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_SItemHistories(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_SItemPricingsResponse PartCatalogPort.UpdateCAT_SItemPricings(UpdateCAT_SItemPricingsRequest request) {
            return base.Channel.UpdateCAT_SItemPricings(request);
        }
        
        public ALU_EditResultList UpdateCAT_SItemPricings(string APIVersion, string SessionID, _StringList Options, _CAT_SItemPricingList Records) {
            UpdateCAT_SItemPricingsRequest inValue = new UpdateCAT_SItemPricingsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_SItemPricingsResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_SItemPricings(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_SItemsResponse PartCatalogPort.UpdateCAT_SItems(UpdateCAT_SItemsRequest request) {
            return base.Channel.UpdateCAT_SItems(request);
        }
        
        public ALU_EditResultList UpdateCAT_SItems(string APIVersion, string SessionID, _StringList Options, _CAT_SItemList Records) {
            UpdateCAT_SItemsRequest inValue = new UpdateCAT_SItemsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_SItemsResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_SItems(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_SOrganizationsResponse PartCatalogPort.UpdateCAT_SOrganizations(UpdateCAT_SOrganizationsRequest request) {
            return base.Channel.UpdateCAT_SOrganizations(request);
        }
        
        public ALU_EditResultList UpdateCAT_SOrganizations(string APIVersion, string SessionID, _StringList Options, _CAT_SOrganizationList Records) {
            UpdateCAT_SOrganizationsRequest inValue = new UpdateCAT_SOrganizationsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_SOrganizationsResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_SOrganizations(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_SupplierOptionsResponse PartCatalogPort.UpdateCAT_SupplierOptions(UpdateCAT_SupplierOptionsRequest request) {
            return base.Channel.UpdateCAT_SupplierOptions(request);
        }
        
        public ALU_EditResultList UpdateCAT_SupplierOptions(string APIVersion, string SessionID, _StringList Options, _CAT_SupplierOptionsList Records) {
            UpdateCAT_SupplierOptionsRequest inValue = new UpdateCAT_SupplierOptionsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_SupplierOptionsResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_SupplierOptions(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCAT_SuppliersResponse PartCatalogPort.UpdateCAT_Suppliers(UpdateCAT_SuppliersRequest request) {
            return base.Channel.UpdateCAT_Suppliers(request);
        }
        
        public ALU_EditResultList UpdateCAT_Suppliers(string APIVersion, string SessionID, _StringList Options, _CAT_SupplierList Records) {
            UpdateCAT_SuppliersRequest inValue = new UpdateCAT_SuppliersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Records = Records;
            UpdateCAT_SuppliersResponse retVal = ((PartCatalogPort)(this)).UpdateCAT_Suppliers(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpsertCAT_ManufacturedItemResponse PartCatalogPort.UpsertCAT_ManufacturedItem(UpsertCAT_ManufacturedItemRequest request) {
            return base.Channel.UpsertCAT_ManufacturedItem(request);
        }
        
        public ALU_EditResultList UpsertCAT_ManufacturedItem(string APIVersion, string SessionID, _StringList Options, string ManufacturerHRID, string ManufacturerName, string ManufacturerDescription, string ManufacturerURL, string Category1Name, string Category1Description, string Category2Name, string Category2Description, string Category3Name, string Category3Description, string ItemSKU, string ItemDescription, string ItemURL, out string Guid) {
            UpsertCAT_ManufacturedItemRequest inValue = new UpsertCAT_ManufacturedItemRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.ManufacturerHRID = ManufacturerHRID;
            inValue.ManufacturerName = ManufacturerName;
            inValue.ManufacturerDescription = ManufacturerDescription;
            inValue.ManufacturerURL = ManufacturerURL;
            inValue.Category1Name = Category1Name;
            inValue.Category1Description = Category1Description;
            inValue.Category2Name = Category2Name;
            inValue.Category2Description = Category2Description;
            inValue.Category3Name = Category3Name;
            inValue.Category3Description = Category3Description;
            inValue.ItemSKU = ItemSKU;
            inValue.ItemDescription = ItemDescription;
            inValue.ItemURL = ItemURL;
            UpsertCAT_ManufacturedItemResponse retVal = ((PartCatalogPort)(this)).UpsertCAT_ManufacturedItem(inValue);
            Guid = retVal.Guid;
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpsertCAT_SItemResponse PartCatalogPort.UpsertCAT_SItem(UpsertCAT_SItemRequest request) {
            return base.Channel.UpsertCAT_SItem(request);
        }
        
        public ALU_EditResultList UpsertCAT_SItem(string APIVersion, string SessionID, _StringList Options, ref CAT_SItem Item) {
            UpsertCAT_SItemRequest inValue = new UpsertCAT_SItemRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Item = Item;
            UpsertCAT_SItemResponse retVal = ((PartCatalogPort)(this)).UpsertCAT_SItem(inValue);
            Item = retVal.Item;
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpsertCAT_SItemCategoryResponse PartCatalogPort.UpsertCAT_SItemCategory(UpsertCAT_SItemCategoryRequest request) {
            return base.Channel.UpsertCAT_SItemCategory(request);
        }
        
        public ALU_EditResultList UpsertCAT_SItemCategory(string APIVersion, string SessionID, _StringList Options, ref CAT_SItemCategory Item) {
            UpsertCAT_SItemCategoryRequest inValue = new UpsertCAT_SItemCategoryRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Item = Item;
            UpsertCAT_SItemCategoryResponse retVal = ((PartCatalogPort)(this)).UpsertCAT_SItemCategory(inValue);
            Item = retVal.Item;
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpsertCAT_SItemHistoryResponse PartCatalogPort.UpsertCAT_SItemHistory(UpsertCAT_SItemHistoryRequest request) {
            return base.Channel.UpsertCAT_SItemHistory(request);
        }
        
        public ALU_EditResultList UpsertCAT_SItemHistory(string APIVersion, string SessionID, _StringList Options, ref CAT_SItemHistory Item) {
            UpsertCAT_SItemHistoryRequest inValue = new UpsertCAT_SItemHistoryRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Item = Item;
            UpsertCAT_SItemHistoryResponse retVal = ((PartCatalogPort)(this)).UpsertCAT_SItemHistory(inValue);
            Item = retVal.Item;
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpsertCAT_SItemPricingResponse PartCatalogPort.UpsertCAT_SItemPricing(UpsertCAT_SItemPricingRequest request) {
            return base.Channel.UpsertCAT_SItemPricing(request);
        }
        
        public ALU_EditResultList UpsertCAT_SItemPricing(string APIVersion, string SessionID, _StringList Options, ref CAT_SItemPricing Item) {
            UpsertCAT_SItemPricingRequest inValue = new UpsertCAT_SItemPricingRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Item = Item;
            UpsertCAT_SItemPricingResponse retVal = ((PartCatalogPort)(this)).UpsertCAT_SItemPricing(inValue);
            Item = retVal.Item;
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpsertCAT_SOrganizationResponse PartCatalogPort.UpsertCAT_SOrganization(UpsertCAT_SOrganizationRequest request) {
            return base.Channel.UpsertCAT_SOrganization(request);
        }
        
        public ALU_EditResultList UpsertCAT_SOrganization(string APIVersion, string SessionID, _StringList Options, ref CAT_SOrganization Item) {
            UpsertCAT_SOrganizationRequest inValue = new UpsertCAT_SOrganizationRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Item = Item;
            UpsertCAT_SOrganizationResponse retVal = ((PartCatalogPort)(this)).UpsertCAT_SOrganization(inValue);
            Item = retVal.Item;
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpsertCAT_SupplierInformationResponse PartCatalogPort.UpsertCAT_SupplierInformation(UpsertCAT_SupplierInformationRequest request) {
            return base.Channel.UpsertCAT_SupplierInformation(request);
        }
        
        public ALU_NestedResult UpsertCAT_SupplierInformation(string APIVersion, string SessionID, _StringList Options, ref _CAT_BatchedItemList BatchItems, out string DebugLog) {
            UpsertCAT_SupplierInformationRequest inValue = new UpsertCAT_SupplierInformationRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.BatchItems = BatchItems;
            UpsertCAT_SupplierInformationResponse retVal = ((PartCatalogPort)(this)).UpsertCAT_SupplierInformation(inValue);
            BatchItems = retVal.BatchItems;
            DebugLog = retVal.DebugLog;
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpsertCAT_SupplierOptionResponse PartCatalogPort.UpsertCAT_SupplierOption(UpsertCAT_SupplierOptionRequest request) {
            return base.Channel.UpsertCAT_SupplierOption(request);
        }
        
        public ALU_EditResultList UpsertCAT_SupplierOption(string APIVersion, string SessionID, _StringList Options, CAT_SupplierOptions Item) {
            UpsertCAT_SupplierOptionRequest inValue = new UpsertCAT_SupplierOptionRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Options = Options;
            inValue.Item = Item;
            UpsertCAT_SupplierOptionResponse retVal = ((PartCatalogPort)(this)).UpsertCAT_SupplierOption(inValue);
            return retVal.MethodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateDBConnectionResponse PartCatalogPort.ValidateDBConnection(ValidateDBConnectionRequest request) {
            return base.Channel.ValidateDBConnection(request);
        }
        
        public bool ValidateDBConnection(string APIVersion, string SessionID, string ConnStr, out string Message) {
            ValidateDBConnectionRequest inValue = new ValidateDBConnectionRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.ConnStr = ConnStr;
            ValidateDBConnectionResponse retVal = ((PartCatalogPort)(this)).ValidateDBConnection(inValue);
            Message = retVal.Message;
            return retVal.Success;
        }
    }
}
