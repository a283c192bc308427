namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemsRequest {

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

        public GetCAT_SItemsRequest() {
        }
        
        public GetCAT_SItemsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_SItemsResponse() {
        }
        
        public GetCAT_SItemsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SItemList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SOrganizations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SOrganizationsRequest {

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

        public GetCAT_SOrganizationsRequest() {
        }
        
        public GetCAT_SOrganizationsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SOrganizationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SOrganizationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SOrganizationList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_SOrganizationsResponse() {
        }
        
        public GetCAT_SOrganizationsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SOrganizationList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_Statistics", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_StatisticsRequest {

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

        public GetCAT_StatisticsRequest() {
        }
        
        public GetCAT_StatisticsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_StatisticsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_StatisticsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CountMItems;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int CountSItems;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_StatisticsResponse() {
        }
        
        public GetCAT_StatisticsResponse(int CountMItems, int CountSItems, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.CountMItems = CountMItems;
            this.CountSItems = CountSItems;
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SupplierOptions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SupplierOptionsRequest {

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

        public GetCAT_SupplierOptionsRequest() {
        }
        
        public GetCAT_SupplierOptionsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SupplierOptionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SupplierOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SupplierOptionsList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_SupplierOptionsResponse() {
        }
        
        public GetCAT_SupplierOptionsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SupplierOptionsList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_Suppliers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SuppliersRequest {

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

        public GetCAT_SuppliersRequest() {
        }
        
        public GetCAT_SuppliersRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCAT_SuppliersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCAT_SuppliersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SupplierList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetCAT_SuppliersResponse() {
        }
        
        public GetCAT_SuppliersResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_SupplierList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemsForSync", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetItemsForSyncRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SupplierGUID;

        public GetItemsForSyncRequest() {
        }
        
        public GetItemsForSyncRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string SupplierGUID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.SupplierGUID = SupplierGUID;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemsForSyncResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetItemsForSyncResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Items;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public GetItemsForSyncResponse() {
        }
        
        public GetItemsForSyncResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Items, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Items = Items;
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="KeywordSearchCAT_MItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class KeywordSearchCAT_MItemsRequest {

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
        public string SearchText;

        public KeywordSearchCAT_MItemsRequest() {
        }
        
        public KeywordSearchCAT_MItemsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, string Filter, string InputCursor, string SearchText) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
            this.SearchText = SearchText;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="KeywordSearchCAT_MItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class KeywordSearchCAT_MItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult;
        
        public KeywordSearchCAT_MItemsResponse() {
        }
        
        public KeywordSearchCAT_MItemsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Records, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchByKeyWord", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchByKeyWordRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Supplier;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Keywords;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int RecordCount;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int StartRecord;

        public SearchByKeyWordRequest() {
        }
        
        public SearchByKeyWordRequest(string APIVersion, string Supplier, string Keywords, int RecordCount, int StartRecord) {
            this.APIVersion = APIVersion;
            this.Supplier = Supplier;
            this.Keywords = Keywords;
            this.RecordCount = RecordCount;
            this.StartRecord = StartRecord;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchByKeyWordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchByKeyWordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._TSupplierSourceClassList Result;
        
        public SearchByKeyWordResponse() {
        }
        
        public SearchByKeyWordResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._TSupplierSourceClassList Result) {
            this.Result = Result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchByManufacturerPartNumber", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchByManufacturerPartNumberRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Supplier;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ManufacturerPartNumber;

        public SearchByManufacturerPartNumberRequest() {
        }
        
        public SearchByManufacturerPartNumberRequest(string APIVersion, string Supplier, string ManufacturerPartNumber) {
            this.APIVersion = APIVersion;
            this.Supplier = Supplier;
            this.ManufacturerPartNumber = ManufacturerPartNumber;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchByManufacturerPartNumberResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchByManufacturerPartNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._TSupplierSourceClassList Result;
        
        public SearchByManufacturerPartNumberResponse() {
        }
        
        public SearchByManufacturerPartNumberResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._TSupplierSourceClassList Result) {
            this.Result = Result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchBySupplierPartNumber", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchBySupplierPartNumberRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Supplier;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SupplierPartNumber;

        public SearchBySupplierPartNumberRequest() {
        }
        
        public SearchBySupplierPartNumberRequest(string APIVersion, string Supplier, string SupplierPartNumber) {
            this.APIVersion = APIVersion;
            this.Supplier = Supplier;
            this.SupplierPartNumber = SupplierPartNumber;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchBySupplierPartNumberResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchBySupplierPartNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._TSupplierSourceClassList Result;
        
        public SearchBySupplierPartNumberResponse() {
        }
        
        public SearchBySupplierPartNumberResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._TSupplierSourceClassList Result) {
            this.Result = Result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_MItemCategories", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCAT_MItemCategoriesRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemCategoryList Records;

        public UpdateCAT_MItemCategoriesRequest() {
        }
        
        public UpdateCAT_MItemCategoriesRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemCategoryList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_MItemCategoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCAT_MItemCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_MItemCategoriesResponse() {
        }
        
        public UpdateCAT_MItemCategoriesResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_MItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCAT_MItemsRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Records;

        public UpdateCAT_MItemsRequest() {
        }
        
        public UpdateCAT_MItemsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_MItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCAT_MItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_MItemsResponse() {
        }
        
        public UpdateCAT_MItemsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_MOrganizations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCAT_MOrganizationsRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MOrganizationList Records;

        public UpdateCAT_MOrganizationsRequest() {
        }
        
        public UpdateCAT_MOrganizationsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MOrganizationList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_MOrganizationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCAT_MOrganizationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpdateCAT_MOrganizationsResponse() {
        }
        
        public UpdateCAT_MOrganizationsResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCAT_MOrganizationSynonyms", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateCAT_MOrganizationSynonymsRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MOrganizationSynonymList Records;

        public UpdateCAT_MOrganizationSynonymsRequest() {
        }
        
        public UpdateCAT_MOrganizationSynonymsRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MOrganizationSynonymList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }
}
