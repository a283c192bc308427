namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCAT_SItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteCAT_SItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public DeleteCAT_SItemsResponse() {
        }
        
        public DeleteCAT_SItemsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCAT_SOrganizationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteCAT_SOrganizationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public DeleteCAT_SOrganizationsResponse() {
        }
        
        public DeleteCAT_SOrganizationsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GETCat_FullItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GETCat_FullItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GETCat_FullItemResponse() {
        }
        
        public GETCat_FullItemResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MItemCategoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MItemCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemCategoryList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_MItemCategoriesResponse() {
        }
        
        public GetCAT_MItemCategoriesResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemCategoryList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MItemDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MItemDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemDetailList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DebugLog;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_MItemDetailsResponse() {
        }
        
        public GetCAT_MItemDetailsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemDetailList Records, string DebugLog, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.DebugLog = DebugLog;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_MItemsResponse() {
        }
        
        public GetCAT_MItemsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MOrganizationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MOrganizationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MOrganizationList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_MOrganizationsResponse() {
        }
        
        public GetCAT_MOrganizationsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MOrganizationList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MOrganizationSynonymsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MOrganizationSynonymsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MOrganizationSynonymList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_MOrganizationSynonymsResponse() {
        }
        
        public GetCAT_MOrganizationSynonymsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MOrganizationSynonymList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GETCAT_PricingDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GETCAT_PricingDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_PricingDetailList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DebugLog;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GETCAT_PricingDetailsResponse() {
        }
        
        public GETCAT_PricingDetailsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_PricingDetailList Records, string DebugLog, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.DebugLog = DebugLog;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItemCategoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemCategoryList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_SItemCategoriesResponse() {
        }
        
        public GetCAT_SItemCategoriesResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemCategoryList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItemDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemDetailList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DebugLog;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_SItemDetailsResponse() {
        }
        
        public GetCAT_SItemDetailsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemDetailList Records, string DebugLog, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.DebugLog = DebugLog;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItemHistoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemHistoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemHistoryList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_SItemHistoriesResponse() {
        }
        
        public GetCAT_SItemHistoriesResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemHistoryList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItemPricingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemPricingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemPricingList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_SItemPricingsResponse() {
        }
        
        public GetCAT_SItemPricingsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemPricingList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCAT_SOrganizations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteCAT_SOrganizationsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList GUIDList;
        
        public DeleteCAT_SOrganizationsRequest() {
        }
        
        public DeleteCAT_SOrganizationsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GETCat_FullItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GETCat_FullItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Guids;
        
        public GETCat_FullItemRequest() {
        }
        
        public GETCat_FullItemRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Guids) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
            this.Guids = Guids;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MItemCategories", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MItemCategoriesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        public GetCAT_MItemCategoriesRequest() {
        }
        
        public GetCAT_MItemCategoriesRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MItemDetails", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MItemDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList MItemGUIDs;
        
        public GetCAT_MItemDetailsRequest() {
        }
        
        public GetCAT_MItemDetailsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList MItemGUIDs) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
            this.MItemGUIDs = MItemGUIDs;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        public GetCAT_MItemsRequest() {
        }
        
        public GetCAT_MItemsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MOrganizations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MOrganizationsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        public GetCAT_MOrganizationsRequest() {
        }
        
        public GetCAT_MOrganizationsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_MOrganizationSynonyms", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_MOrganizationSynonymsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        public GetCAT_MOrganizationSynonymsRequest() {
        }
        
        public GetCAT_MOrganizationSynonymsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GETCAT_PricingDetails", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GETCAT_PricingDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList MItemGUIDs;
        
        public GETCAT_PricingDetailsRequest() {
        }
        
        public GETCAT_PricingDetailsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList MItemGUIDs) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
            this.MItemGUIDs = MItemGUIDs;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItemCategories", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemCategoriesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        public GetCAT_SItemCategoriesRequest() {
        }
        
        public GetCAT_SItemCategoriesRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItemDetails", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList MItemGUIDs;
        
        public GetCAT_SItemDetailsRequest() {
        }
        
        public GetCAT_SItemDetailsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList MItemGUIDs) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
            this.MItemGUIDs = MItemGUIDs;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItemHistories", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemHistoriesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        public GetCAT_SItemHistoriesRequest() {
        }
        
        public GetCAT_SItemHistoriesRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItemPricings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemPricingsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string InputCursor;
        
        public GetCAT_SItemPricingsRequest() {
        }
        
        public GetCAT_SItemPricingsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
}
