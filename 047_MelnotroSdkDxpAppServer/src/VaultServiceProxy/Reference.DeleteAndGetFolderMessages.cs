namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_LifeCycleDefinitions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_LifeCycleDefinitionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_LifeCycleDefinitionsRequest() {
        }
        
        public DeleteALU_LifeCycleDefinitionsRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_LifeCycleDefinitionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_LifeCycleDefinitionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_LifeCycleDefinitionsResponse() {
        }
        
        public DeleteALU_LifeCycleDefinitionsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_RevisionNamingSchemes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_RevisionNamingSchemesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_RevisionNamingSchemesRequest() {
        }
        
        public DeleteALU_RevisionNamingSchemesRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_RevisionNamingSchemesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_RevisionNamingSchemesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_RevisionNamingSchemesResponse() {
        }
        
        public DeleteALU_RevisionNamingSchemesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_TagFamilies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_TagFamiliesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_TagFamiliesRequest() {
        }
        
        public DeleteALU_TagFamiliesRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_TagFamiliesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_TagFamiliesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_TagFamiliesResponse() {
        }
        
        public DeleteALU_TagFamiliesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_Tags", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_TagsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList GUIDList;
        
        public DeleteALU_TagsRequest() {
        }
        
        public DeleteALU_TagsRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList GUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.GUIDList = GUIDList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteALU_TagsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteALU_TagsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteALU_TagsResponse() {
        }
        
        public DeleteALU_TagsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_AcquisitionPointers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_AcquisitionPointersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_AcquisitionPointersRequest() {
        }
        
        public GetALU_AcquisitionPointersRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_AcquisitionPointersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_AcquisitionPointersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_AcquisitionPointerList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_AcquisitionPointersResponse() {
        }
        
        public GetALU_AcquisitionPointersResponse(_ALU_AcquisitionPointerList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_AsyncScriptTask", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_AsyncScriptTaskRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string TaskGUID;
        
        public GetALU_AsyncScriptTaskRequest() {
        }
        
        public GetALU_AsyncScriptTaskRequest(string APIVersion, string SessionHandle, string TaskGUID) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.TaskGUID = TaskGUID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_AsyncScriptTaskResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_AsyncScriptTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_AsyncScriptTask MethodResult;
        
        public GetALU_AsyncScriptTaskResponse() {
        }
        
        public GetALU_AsyncScriptTaskResponse(ALU_AsyncScriptTask MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_Components", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ComponentsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_ComponentsRequest() {
        }
        
        public GetALU_ComponentsRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ComponentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ComponentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_ComponentList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_ComponentsResponse() {
        }
        
        public GetALU_ComponentsResponse(_ALU_ComponentList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ContentTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ContentTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_ContentTypesRequest() {
        }
        
        public GetALU_ContentTypesRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ContentTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ContentTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_ContentTypeList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_ContentTypesResponse() {
        }
        
        public GetALU_ContentTypesResponse(_ALU_ContentTypeList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_DataFiles", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_DataFilesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_DataFilesRequest() {
        }
        
        public GetALU_DataFilesRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_DataFilesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_DataFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_DataFileList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_DataFilesResponse() {
        }
        
        public GetALU_DataFilesResponse(_ALU_DataFileList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_DataFolders", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_DataFoldersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string RevisionGUID;
        
        public GetALU_DataFoldersRequest() {
        }
        
        public GetALU_DataFoldersRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, string RevisionGUID) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
            this.RevisionGUID = RevisionGUID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_DataFoldersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_DataFoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_DataFolderList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_DataFoldersResponse() {
        }
        
        public GetALU_DataFoldersResponse(_ALU_DataFolderList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_FolderParameters", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_FolderParametersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_FolderParametersRequest() {
        }
        
        public GetALU_FolderParametersRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_FolderParametersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_FolderParametersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_FolderParameterList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_FolderParametersResponse() {
        }
        
        public GetALU_FolderParametersResponse(_ALU_FolderParameterList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_Folders", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_FoldersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_FoldersRequest() {
        }
        
        public GetALU_FoldersRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_FoldersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_FoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_FolderList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_FoldersResponse() {
        }
        
        public GetALU_FoldersResponse(_ALU_FolderList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_FolderTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_FolderTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_FolderTypesRequest() {
        }
        
        public GetALU_FolderTypesRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_FolderTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_FolderTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_FolderTypeList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_FolderTypesResponse() {
        }
        
        public GetALU_FolderTypesResponse(_ALU_FolderTypeList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
}
