namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Runtime.Serialization;

    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class SearchTypesExportResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ALU_SearchConditionWildcardQuery SearchConditionWildcardQuery;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ALU_SearchConditionStrictQuery SearchConditionStrictQuery;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ALU_SearchConditionBooleanQuery SearchConditionBooleanQuery;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ALU_SearchConditionRangeQuery SearchConditionRangeQuery;
        
        public SearchTypesExportResponseBody() {
        }
        
        public SearchTypesExportResponseBody(ALU_SearchConditionWildcardQuery SearchConditionWildcardQuery, ALU_SearchConditionStrictQuery SearchConditionStrictQuery, ALU_SearchConditionBooleanQuery SearchConditionBooleanQuery, ALU_SearchConditionRangeQuery SearchConditionRangeQuery) {
            this.SearchConditionWildcardQuery = SearchConditionWildcardQuery;
            this.SearchConditionStrictQuery = SearchConditionStrictQuery;
            this.SearchConditionBooleanQuery = SearchConditionBooleanQuery;
            this.SearchConditionRangeQuery = SearchConditionRangeQuery;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_ContentTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ContentTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ContentTypeList Records;
        
        public UpdateALU_ContentTypesRequest() {
        }
        
        public UpdateALU_ContentTypesRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ContentTypeList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_ContentTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ContentTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_ContentTypesResponse() {
        }
        
        public UpdateALU_ContentTypesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_Folders", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_FoldersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_FolderList Records;
        
        public UpdateALU_FoldersRequest() {
        }
        
        public UpdateALU_FoldersRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_FolderList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_FoldersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_FoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_FoldersResponse() {
        }
        
        public UpdateALU_FoldersResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_InternalIndexes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_InternalIndexesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_IndexUpdateObjectList Items;
        
        public UpdateALU_InternalIndexesRequest() {
        }
        
        public UpdateALU_InternalIndexesRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_IndexUpdateObjectList Items) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Items = Items;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_ItemLinks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ItemLinksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ItemLinkList Records;
        
        public UpdateALU_ItemLinksRequest() {
        }
        
        public UpdateALU_ItemLinksRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemLinkList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_ItemRevisions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ItemRevisionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ItemRevisionList Records;
        
        public UpdateALU_ItemRevisionsRequest() {
        }
        
        public UpdateALU_ItemRevisionsRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemRevisionList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_ItemRevisionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ItemRevisionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_ItemRevisionsResponse() {
        }
        
        public UpdateALU_ItemRevisionsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_Items", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ItemList Records;
        
        public UpdateALU_ItemsRequest() {
        }
        
        public UpdateALU_ItemsRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_LifeCycleDefinitions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_LifeCycleDefinitionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_LifeCycleDefinitionList Records;
        
        public UpdateALU_LifeCycleDefinitionsRequest() {
        }
        
        public UpdateALU_LifeCycleDefinitionsRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_LifeCycleDefinitionList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_LifeCycleDefinitionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_LifeCycleDefinitionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_LifeCycleDefinitionsResponse() {
        }
        
        public UpdateALU_LifeCycleDefinitionsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_ParametersMetadata", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ParametersMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ALU_ParametersMetadataResult ParametersMetadata;
        
        public UpdateALU_ParametersMetadataRequest() {
        }
        
        public UpdateALU_ParametersMetadataRequest(string APIVersion, string SessionHandle, _StringList Options, ALU_ParametersMetadataResult ParametersMetadata) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.ParametersMetadata = ParametersMetadata;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_ParametersMetadataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ParametersMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_ParametersMetadataResponse() {
        }
        
        public UpdateALU_ParametersMetadataResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_RevisionNamingSchemes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_RevisionNamingSchemesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_RevisionNamingSchemeList Records;
        
        public UpdateALU_RevisionNamingSchemesRequest() {
        }
        
        public UpdateALU_RevisionNamingSchemesRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_RevisionNamingSchemeList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_RevisionNamingSchemesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_RevisionNamingSchemesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_RevisionNamingSchemesResponse() {
        }
        
        public UpdateALU_RevisionNamingSchemesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_TagFamilies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_TagFamiliesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_TagFamilyList Records;
        
        public UpdateALU_TagFamiliesRequest() {
        }
        
        public UpdateALU_TagFamiliesRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_TagFamilyList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_TagFamiliesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_TagFamiliesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_TagFamiliesResponse() {
        }
        
        public UpdateALU_TagFamiliesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_Tags", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_TagsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_TagList Records;
        
        public UpdateALU_TagsRequest() {
        }
        
        public UpdateALU_TagsRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_TagList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_TagsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_TagsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_TagsResponse() {
        }
        
        public UpdateALU_TagsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_VaultRecord", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_VaultRecordRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_Vault Vault;
        
        public UpdateALU_VaultRecordRequest() {
        }
        
        public UpdateALU_VaultRecordRequest(string APIVersion, string SessionHandle, ALU_Vault Vault) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Vault = Vault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_VaultRecordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_VaultRecordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_Result MethodResult;
        
        public UpdateALU_VaultRecordResponse() {
        }
        
        public UpdateALU_VaultRecordResponse(ALU_Result MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
}
