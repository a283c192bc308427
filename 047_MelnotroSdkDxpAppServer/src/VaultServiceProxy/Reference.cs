namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_RevisionNamingSchemesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_RevisionNamingSchemesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_RevisionNamingSchemesResponse() {
        }
        
        public AddALU_RevisionNamingSchemesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_TagFamiliesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_TagFamiliesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_TagFamiliesResponse() {
        }
        
        public AddALU_TagFamiliesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_TagFamilies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_TagFamiliesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_TagFamilyList Records;
        
        public AddALU_TagFamiliesRequest() {
        }
        
        public AddALU_TagFamiliesRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_TagFamilyList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_TagsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_TagsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddALU_TagsResponse() {
        }
        
        public AddALU_TagsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddALU_Tags", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddALU_TagsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _ALU_TagList Records;
        
        public AddALU_TagsRequest() {
        }
        
        public AddALU_TagsRequest(string APIVersion, string SessionHandle, _StringList Options, _ALU_TagList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ALU_GetSearchSuggestionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ALU_GetSearchSuggestionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_SuggestResult MethodResult;
        
        public ALU_GetSearchSuggestionsResponse() {
        }
        
        public ALU_GetSearchSuggestionsResponse(ALU_SuggestResult MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ALU_GetSearchSuggestions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ALU_GetSearchSuggestionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Query;
        
        public ALU_GetSearchSuggestionsRequest() {
        }
        
        public ALU_GetSearchSuggestionsRequest(string APIVersion, string SessionHandle, _StringList Options, string Query) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Query = Query;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ALU_RawSearchVaultResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ALU_RawSearchVaultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_RawSearchResult MethodResult;
        
        public ALU_RawSearchVaultResponse() {
        }
        
        public ALU_RawSearchVaultResponse(ALU_RawSearchResult MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ALU_RawSearchVault", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ALU_RawSearchVaultRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ALU_RawSearchParams SearchParams;
        
        public ALU_RawSearchVaultRequest() {
        }
        
        public ALU_RawSearchVaultRequest(string APIVersion, string SessionHandle, _StringList Options, ALU_RawSearchParams SearchParams) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.SearchParams = SearchParams;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ALU_RawSearchVaultParametersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ALU_RawSearchVaultParametersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_RawSearchParametersResult MethodResult;
        
        public ALU_RawSearchVaultParametersResponse() {
        }
        
        public ALU_RawSearchVaultParametersResponse(ALU_RawSearchParametersResult MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ALU_RawSearchVaultParameters", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ALU_RawSearchVaultParametersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ALU_RawSearchBaseParams SearchParams;
        
        public ALU_RawSearchVaultParametersRequest() {
        }
        
        public ALU_RawSearchVaultParametersRequest(string APIVersion, string SessionHandle, _StringList Options, ALU_RawSearchBaseParams SearchParams) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.SearchParams = SearchParams;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ALU_SearchVaultResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ALU_SearchVaultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_SearchResult MethodResult;
        
        public ALU_SearchVaultResponse() {
        }
        
        public ALU_SearchVaultResponse(ALU_SearchResult MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ALU_SearchVault", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ALU_SearchVaultRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public ALU_SearchScope SearchScope;
        
        public ALU_SearchVaultRequest() {
        }
        
        public ALU_SearchVaultRequest(string APIVersion, string SessionHandle, _StringList Options, string Query, ALU_SearchScope SearchScope) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Query = Query;
            this.SearchScope = SearchScope;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_AcquisitionPointersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_AcquisitionPointersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_AcquisitionPointersResponse() {
        }
        
        public DeleteALU_AcquisitionPointersResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_AcquisitionPointers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_AcquisitionPointersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_AcquisitionPointersRequest() {
        }
        
        public DeleteALU_AcquisitionPointersRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_ContentTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ContentTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_ContentTypesResponse() {
        }
        
        public DeleteALU_ContentTypesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_ContentTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ContentTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_ContentTypesRequest() {
        }
        
        public DeleteALU_ContentTypesRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_FolderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_FolderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_FolderResponse() {
        }
        
        public DeleteALU_FolderResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_Folder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_FolderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string FolderGUID;
        
        public DeleteALU_FolderRequest() {
        }
        
        public DeleteALU_FolderRequest(string APIVersion, string SessionHandle, _StringList Options, string FolderGUID) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.FolderGUID = FolderGUID;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_FoldersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_FoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_FoldersResponse() {
        }
        
        public DeleteALU_FoldersResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_Folders", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_FoldersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_FoldersRequest() {
        }
        
        public DeleteALU_FoldersRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_ItemLinksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ItemLinksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_ItemLinksResponse() {
        }
        
        public DeleteALU_ItemLinksResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_ItemLinks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ItemLinksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_ItemLinksRequest() {
        }
        
        public DeleteALU_ItemLinksRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_ItemRevisionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ItemRevisionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_ItemRevisionsResponse() {
        }
        
        public DeleteALU_ItemRevisionsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_ItemRevisions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ItemRevisionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_ItemRevisionsRequest() {
        }
        
        public DeleteALU_ItemRevisionsRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_ItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_ItemsResponse() {
        }
        
        public DeleteALU_ItemsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_Items", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_ItemsRequest() {
        }
        
        public DeleteALU_ItemsRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_ItemTagsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ItemTagsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_ItemTagsResponse() {
        }
        
        public DeleteALU_ItemTagsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_ItemTags", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_ItemTagsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_ItemTagsRequest() {
        }
        
        public DeleteALU_ItemTagsRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }
}
