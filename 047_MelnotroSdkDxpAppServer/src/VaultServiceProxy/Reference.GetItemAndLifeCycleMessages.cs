namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ItemsInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ItemsInfoRequest {
        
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
        
        public GetALU_ItemsInfoRequest() {
        }
        
        public GetALU_ItemsInfoRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ItemsInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ItemsInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_ItemInfoList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_ItemsInfoResponse() {
        }
        
        public GetALU_ItemsInfoResponse(_ALU_ItemInfoList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_ItemList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_ItemsResponse() {
        }
        
        public GetALU_ItemsResponse(_ALU_ItemList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ItemTags", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ItemTagsRequest {
        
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
        
        public GetALU_ItemTagsRequest() {
        }
        
        public GetALU_ItemTagsRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ItemTagsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ItemTagsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_ItemTagList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_ItemTagsResponse() {
        }
        
        public GetALU_ItemTagsResponse(_ALU_ItemTagList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_Languages", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LanguagesRequest {
        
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
        
        public GetALU_LanguagesRequest() {
        }
        
        public GetALU_LanguagesRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LanguagesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LanguagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_LanguageList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_LanguagesResponse() {
        }
        
        public GetALU_LanguagesResponse(_ALU_LanguageList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleDefinitions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleDefinitionsRequest {
        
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
        
        public GetALU_LifeCycleDefinitionsRequest() {
        }
        
        public GetALU_LifeCycleDefinitionsRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleDefinitionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleDefinitionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_LifeCycleDefinitionList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_LifeCycleDefinitionsResponse() {
        }
        
        public GetALU_LifeCycleDefinitionsResponse(_ALU_LifeCycleDefinitionList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleStages", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleStagesRequest {
        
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
        
        public GetALU_LifeCycleStagesRequest() {
        }
        
        public GetALU_LifeCycleStagesRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleStagesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleStagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_LifeCycleStageList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_LifeCycleStagesResponse() {
        }
        
        public GetALU_LifeCycleStagesResponse(_ALU_LifeCycleStageList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleStateChanges", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleStateChangesRequest {
        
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
        
        public GetALU_LifeCycleStateChangesRequest() {
        }
        
        public GetALU_LifeCycleStateChangesRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleStateChangesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleStateChangesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_LifeCycleStateChangeList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_LifeCycleStateChangesResponse() {
        }
        
        public GetALU_LifeCycleStateChangesResponse(_ALU_LifeCycleStateChangeList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleStates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleStatesRequest {
        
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
        
        public GetALU_LifeCycleStatesRequest() {
        }
        
        public GetALU_LifeCycleStatesRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleStatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleStatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_LifeCycleStateList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_LifeCycleStatesResponse() {
        }
        
        public GetALU_LifeCycleStatesResponse(_ALU_LifeCycleStateList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleStateTransitions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleStateTransitionsRequest {
        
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
        
        public GetALU_LifeCycleStateTransitionsRequest() {
        }
        
        public GetALU_LifeCycleStateTransitionsRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_LifeCycleStateTransitionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_LifeCycleStateTransitionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_LifeCycleStateTransitionList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_LifeCycleStateTransitionsResponse() {
        }
        
        public GetALU_LifeCycleStateTransitionsResponse(_ALU_LifeCycleStateTransitionList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_OperationParameters", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_OperationParametersRequest {
        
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
        
        public GetALU_OperationParametersRequest() {
        }
        
        public GetALU_OperationParametersRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_OperationParametersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_OperationParametersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_OperationParameterList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_OperationParametersResponse() {
        }
        
        public GetALU_OperationParametersResponse(_ALU_OperationParameterList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_Operations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_OperationsRequest {
        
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
        
        public GetALU_OperationsRequest() {
        }
        
        public GetALU_OperationsRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_OperationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_OperationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_OperationList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_OperationsResponse() {
        }
        
        public GetALU_OperationsResponse(_ALU_OperationList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ParametersMetadata", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ParametersMetadataRequest {
        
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
        public string ScopeGUID;
        
        public GetALU_ParametersMetadataRequest() {
        }
        
        public GetALU_ParametersMetadataRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor, string ScopeGUID) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
            this.ScopeGUID = ScopeGUID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ParametersMetadataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_ParametersMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_ParametersMetadataResult ParametersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_ParametersMetadataResponse() {
        }
        
        public GetALU_ParametersMetadataResponse(ALU_ParametersMetadataResult ParametersResult, ALU_GetResult MethodResult) {
            this.ParametersResult = ParametersResult;
            this.MethodResult = MethodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_RevisionNameLevels", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_RevisionNameLevelsRequest {
        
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
        
        public GetALU_RevisionNameLevelsRequest() {
        }
        
        public GetALU_RevisionNameLevelsRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_RevisionNameLevelsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetALU_RevisionNameLevelsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _ALU_RevisionNameLevelList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_RevisionNameLevelsResponse() {
        }
        
        public GetALU_RevisionNameLevelsResponse(_ALU_RevisionNameLevelList Records, ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }
}
