namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_AcquisitionPointers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_AcquisitionPointersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_LifeCycleStateChangeList Records;
        
        public AddALU_AcquisitionPointersRequest() {
        }
        
        public AddALU_AcquisitionPointersRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_LifeCycleStateChangeList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_AcquisitionPointersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_AcquisitionPointersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_AcquisitionPointersResponse() {
        }
        
        public AddALU_AcquisitionPointersResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ContentTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ContentTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ContentTypeList Records;
        
        public AddALU_ContentTypesRequest() {
        }
        
        public AddALU_ContentTypesRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ContentTypeList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ContentTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ContentTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_ContentTypesResponse() {
        }
        
        public AddALU_ContentTypesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_Folders", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_FoldersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_FolderList Records;
        
        public AddALU_FoldersRequest() {
        }
        
        public AddALU_FoldersRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_FolderList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_FoldersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_FoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_FoldersResponse() {
        }
        
        public AddALU_FoldersResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ItemLinks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemLinksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ItemLinkList Records;
        
        public AddALU_ItemLinksRequest() {
        }
        
        public AddALU_ItemLinksRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemLinkList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ItemLinksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemLinksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_ItemLinksResponse() {
        }
        
        public AddALU_ItemLinksResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ItemRevisionLinks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemRevisionLinksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ItemRevisionLinkList Records;
        
        public AddALU_ItemRevisionLinksRequest() {
        }
        
        public AddALU_ItemRevisionLinksRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemRevisionLinkList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ItemRevisionLinksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemRevisionLinksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_ItemRevisionLinksResponse() {
        }
        
        public AddALU_ItemRevisionLinksResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ItemRevisions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemRevisionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ItemRevisionList Records;
        
        public AddALU_ItemRevisionsRequest() {
        }
        
        public AddALU_ItemRevisionsRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemRevisionList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ItemRevisionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemRevisionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_ItemRevisionsResponse() {
        }
        
        public AddALU_ItemRevisionsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_Items", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ItemList Records;
        
        public AddALU_ItemsRequest() {
        }
        
        public AddALU_ItemsRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_ItemsResponse() {
        }
        
        public AddALU_ItemsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ItemTags", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemTagsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_ItemTagList Records;
        
        public AddALU_ItemTagsRequest() {
        }
        
        public AddALU_ItemTagsRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_ItemTagList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_ItemTagsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_ItemTagsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_ItemTagsResponse() {
        }
        
        public AddALU_ItemTagsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_LifeCycleDefinitions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_LifeCycleDefinitionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_LifeCycleDefinitionList Records;
        
        public AddALU_LifeCycleDefinitionsRequest() {
        }
        
        public AddALU_LifeCycleDefinitionsRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_LifeCycleDefinitionList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_LifeCycleDefinitionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_LifeCycleDefinitionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_LifeCycleDefinitionsResponse() {
        }
        
        public AddALU_LifeCycleDefinitionsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_LifeCycleStateChanges", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_LifeCycleStateChangesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_LifeCycleStateChangeList Records;
        
        public AddALU_LifeCycleStateChangesRequest() {
        }
        
        public AddALU_LifeCycleStateChangesRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_LifeCycleStateChangeList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_LifeCycleStateChangesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_LifeCycleStateChangesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_LifeCycleStateChangesResponse() {
        }
        
        public AddALU_LifeCycleStateChangesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_RevisionNamingSchemes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_RevisionNamingSchemesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_RevisionNamingSchemeList Records;
        
        public AddALU_RevisionNamingSchemesRequest() {
        }
        
        public AddALU_RevisionNamingSchemesRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_RevisionNamingSchemeList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_InternalIndexesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_InternalIndexesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_InternalIndexesResponse() {
        }
        
        public UpdateALU_InternalIndexesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_ItemLinksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ItemLinksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_ItemLinksResponse() {
        }
        
        public UpdateALU_ItemLinksResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateALU_ItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateALU_ItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public UpdateALU_ItemsResponse() {
        }
        
        public UpdateALU_ItemsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SearchTypesExportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SearchTypesExport", Namespace="http://tempuri.org/", Order=0)]
        public SearchTypesExportRequestBody Body;
        
        public SearchTypesExportRequest() {
        }
        
        public SearchTypesExportRequest(SearchTypesExportRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class SearchTypesExportRequestBody {
        
        public SearchTypesExportRequestBody() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SearchTypesExportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SearchTypesExportResponse", Namespace="http://tempuri.org/", Order=0)]
        public SearchTypesExportResponseBody Body;
        
        public SearchTypesExportResponse() {
        }
        
        public SearchTypesExportResponse(SearchTypesExportResponseBody Body) {
            this.Body = Body;
        }
    }
}
