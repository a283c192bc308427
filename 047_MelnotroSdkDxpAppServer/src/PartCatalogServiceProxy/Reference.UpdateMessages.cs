#pragma warning disable 1591

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_MOrganizationSynonymsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_MOrganizationSynonymsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_MOrganizationSynonymsResponse() {
        }
        
        public UpdateCAT_MOrganizationSynonymsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SItemCategories", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SItemCategoriesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_SItemCategoryList Records;
        
        public UpdateCAT_SItemCategoriesRequest() {
        }
        
        public UpdateCAT_SItemCategoriesRequest(string APIVersion, string SessionID, _StringList Options, _CAT_SItemCategoryList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SItemCategoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SItemCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_SItemCategoriesResponse() {
        }
        
        public UpdateCAT_SItemCategoriesResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SItemHistories", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SItemHistoriesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_SItemHistoryList Records;
        
        public UpdateCAT_SItemHistoriesRequest() {
        }
        
        public UpdateCAT_SItemHistoriesRequest(string APIVersion, string SessionID, _StringList Options, _CAT_SItemHistoryList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SItemHistoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SItemHistoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_SItemHistoriesResponse() {
        }
        
        public UpdateCAT_SItemHistoriesResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SItemPricings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SItemPricingsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_SItemPricingList Records;
        
        public UpdateCAT_SItemPricingsRequest() {
        }
        
        public UpdateCAT_SItemPricingsRequest(string APIVersion, string SessionID, _StringList Options, _CAT_SItemPricingList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SItemPricingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SItemPricingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_SItemPricingsResponse() {
        }
        
        public UpdateCAT_SItemPricingsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_SItemList Records;
        
        public UpdateCAT_SItemsRequest() {
        }
        
        public UpdateCAT_SItemsRequest(string APIVersion, string SessionID, _StringList Options, _CAT_SItemList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_SItemsResponse() {
        }
        
        public UpdateCAT_SItemsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SOrganizations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SOrganizationsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_SOrganizationList Records;
        
        public UpdateCAT_SOrganizationsRequest() {
        }
        
        public UpdateCAT_SOrganizationsRequest(string APIVersion, string SessionID, _StringList Options, _CAT_SOrganizationList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SOrganizationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SOrganizationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_SOrganizationsResponse() {
        }
        
        public UpdateCAT_SOrganizationsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SupplierOptions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SupplierOptionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_SupplierOptionsList Records;
        
        public UpdateCAT_SupplierOptionsRequest() {
        }
        
        public UpdateCAT_SupplierOptionsRequest(string APIVersion, string SessionID, _StringList Options, _CAT_SupplierOptionsList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SupplierOptionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SupplierOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_SupplierOptionsResponse() {
        }
        
        public UpdateCAT_SupplierOptionsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_Suppliers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SuppliersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_SupplierList Records;
        
        public UpdateCAT_SuppliersRequest() {
        }
        
        public UpdateCAT_SuppliersRequest(string APIVersion, string SessionID, _StringList Options, _CAT_SupplierList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_SuppliersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateCAT_SuppliersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_SuppliersResponse() {
        }
        
        public UpdateCAT_SuppliersResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_ManufacturedItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_ManufacturedItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ManufacturerHRID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ManufacturerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ManufacturerDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ManufacturerURL;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string Category1Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string Category1Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string Category2Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string Category2Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string Category3Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string Category3Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string ItemSKU;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public string ItemDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public string ItemURL;
        
        public UpsertCAT_ManufacturedItemRequest() {
        }
        
        public UpsertCAT_ManufacturedItemRequest(string APIVersion, string SessionID, _StringList Options, string ManufacturerHRID, string ManufacturerName, string ManufacturerDescription, string ManufacturerURL, string Category1Name, string Category1Description, string Category2Name, string Category2Description, string Category3Name, string Category3Description, string ItemSKU, string ItemDescription, string ItemURL) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.ManufacturerHRID = ManufacturerHRID;
            this.ManufacturerName = ManufacturerName;
            this.ManufacturerDescription = ManufacturerDescription;
            this.ManufacturerURL = ManufacturerURL;
            this.Category1Name = Category1Name;
            this.Category1Description = Category1Description;
            this.Category2Name = Category2Name;
            this.Category2Description = Category2Description;
            this.Category3Name = Category3Name;
            this.Category3Description = Category3Description;
            this.ItemSKU = ItemSKU;
            this.ItemDescription = ItemDescription;
            this.ItemURL = ItemURL;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_ManufacturedItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_ManufacturedItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Guid;
        
        public UpsertCAT_ManufacturedItemResponse() {
        }
        
        public UpsertCAT_ManufacturedItemResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult, string Guid) {
            this.MethodResult = MethodResult;
            this.Guid = Guid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_SItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_SItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CAT_SItem Item;
        
        public UpsertCAT_SItemRequest() {
        }
        
        public UpsertCAT_SItemRequest(string APIVersion, string SessionID, _StringList Options, CAT_SItem Item) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Item = Item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_SItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_SItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CAT_SItem Item;
        
        public UpsertCAT_SItemResponse() {
        }
        
        public UpsertCAT_SItemResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult, CAT_SItem Item) {
            this.MethodResult = MethodResult;
            this.Item = Item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_SItemCategory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_SItemCategoryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CAT_SItemCategory Item;
        
        public UpsertCAT_SItemCategoryRequest() {
        }
        
        public UpsertCAT_SItemCategoryRequest(string APIVersion, string SessionID, _StringList Options, CAT_SItemCategory Item) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Item = Item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_SItemCategoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_SItemCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CAT_SItemCategory Item;
        
        public UpsertCAT_SItemCategoryResponse() {
        }
        
        public UpsertCAT_SItemCategoryResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult, CAT_SItemCategory Item) {
            this.MethodResult = MethodResult;
            this.Item = Item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_SItemHistory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_SItemHistoryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CAT_SItemHistory Item;
        
        public UpsertCAT_SItemHistoryRequest() {
        }
        
        public UpsertCAT_SItemHistoryRequest(string APIVersion, string SessionID, _StringList Options, CAT_SItemHistory Item) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Item = Item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_SItemHistoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_SItemHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CAT_SItemHistory Item;
        
        public UpsertCAT_SItemHistoryResponse() {
        }
        
        public UpsertCAT_SItemHistoryResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult, CAT_SItemHistory Item) {
            this.MethodResult = MethodResult;
            this.Item = Item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_SItemPricing", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_SItemPricingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CAT_SItemPricing Item;
        
        public UpsertCAT_SItemPricingRequest() {
        }
        
        public UpsertCAT_SItemPricingRequest(string APIVersion, string SessionID, _StringList Options, CAT_SItemPricing Item) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Item = Item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_SItemPricingResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_SItemPricingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CAT_SItemPricing Item;
        
        public UpsertCAT_SItemPricingResponse() {
        }
        
        public UpsertCAT_SItemPricingResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult, CAT_SItemPricing Item) {
            this.MethodResult = MethodResult;
            this.Item = Item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpsertCAT_SOrganization", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpsertCAT_SOrganizationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CAT_SOrganization Item;
        
        public UpsertCAT_SOrganizationRequest() {
        }
        
        public UpsertCAT_SOrganizationRequest(string APIVersion, string SessionID, _StringList Options, CAT_SOrganization Item) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Item = Item;
        }
    }
}
