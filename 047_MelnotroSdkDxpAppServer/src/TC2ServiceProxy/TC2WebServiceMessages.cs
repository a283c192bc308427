namespace Melnotro.Sdk.DxpAppServer.TC2ServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        public LoginRequest() {
        }
        
        public LoginRequest(string userName, string password) {
            this.userName = userName;
            this.password = password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public UserInfo LoginResult;
        
        public LoginResponse() {
        }
        
        public LoginResponse(UserInfo LoginResult) {
            this.LoginResult = LoginResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddConfiguration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CMS_CONFIG configuration;
        
        public AddConfigurationRequest() {
        }
        
        public AddConfigurationRequest(string sessionId, CMS_CONFIG configuration) {
            this.sessionId = sessionId;
            this.configuration = configuration;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddConfigurationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CMS_CONFIG AddConfigurationResult;
        
        public AddConfigurationResponse() {
        }
        
        public AddConfigurationResponse(CMS_CONFIG AddConfigurationResult) {
            this.AddConfigurationResult = AddConfigurationResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateConfiguration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CMS_CONFIG configuration;
        
        public UpdateConfigurationRequest() {
        }
        
        public UpdateConfigurationRequest(string sessionId, CMS_CONFIG configuration) {
            this.sessionId = sessionId;
            this.configuration = configuration;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateConfigurationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CMS_CONFIG UpdateConfigurationResult;
        
        public UpdateConfigurationResponse() {
        }
        
        public UpdateConfigurationResponse(CMS_CONFIG UpdateConfigurationResult) {
            this.UpdateConfigurationResult = UpdateConfigurationResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConfiguration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string guid;
        
        public DeleteConfigurationRequest() {
        }
        
        public DeleteConfigurationRequest(string sessionId, string guid) {
            this.sessionId = sessionId;
            this.guid = guid;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConfigurationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteConfigurationResponse {
        
        public DeleteConfigurationResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetConfigurationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        public GetConfigurationsRequest() {
        }
        
        public GetConfigurationsRequest(string sessionId) {
            this.sessionId = sessionId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetConfigurationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CMS_CONFIG[] GetConfigurationsResult;
        
        public GetConfigurationsResponse() {
        }
        
        public GetConfigurationsResponse(CMS_CONFIG[] GetConfigurationsResult) {
            this.GetConfigurationsResult = GetConfigurationsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddConfigurationItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddConfigurationItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CMS_CONFIGITEM item;
        
        public AddConfigurationItemRequest() {
        }
        
        public AddConfigurationItemRequest(string sessionId, CMS_CONFIGITEM item) {
            this.sessionId = sessionId;
            this.item = item;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddConfigurationItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddConfigurationItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CMS_CONFIGITEM AddConfigurationItemResult;
        
        public AddConfigurationItemResponse() {
        }
        
        public AddConfigurationItemResponse(CMS_CONFIGITEM AddConfigurationItemResult) {
            this.AddConfigurationItemResult = AddConfigurationItemResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConfigurationItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteConfigurationItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string guid;
        
        public DeleteConfigurationItemRequest() {
        }
        
        public DeleteConfigurationItemRequest(string sessionId, string guid) {
            this.sessionId = sessionId;
            this.guid = guid;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConfigurationItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteConfigurationItemResponse {
        
        public DeleteConfigurationItemResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateConfigurationItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateConfigurationItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CMS_CONFIGITEM item;
        
        public UpdateConfigurationItemRequest() {
        }
        
        public UpdateConfigurationItemRequest(string sessionId, CMS_CONFIGITEM item) {
            this.sessionId = sessionId;
            this.item = item;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateConfigurationItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateConfigurationItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CMS_CONFIGITEM UpdateConfigurationItemResult;
        
        public UpdateConfigurationItemResponse() {
        }
        
        public UpdateConfigurationItemResponse(CMS_CONFIGITEM UpdateConfigurationItemResult) {
            this.UpdateConfigurationItemResult = UpdateConfigurationItemResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddConfigurationRole", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddConfigurationRoleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CMS_CONFIGROLE role;
        
        public AddConfigurationRoleRequest() {
        }
        
        public AddConfigurationRoleRequest(string sessionId, CMS_CONFIGROLE role) {
            this.sessionId = sessionId;
            this.role = role;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddConfigurationRoleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddConfigurationRoleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CMS_CONFIGROLE AddConfigurationRoleResult;
        
        public AddConfigurationRoleResponse() {
        }
        
        public AddConfigurationRoleResponse(CMS_CONFIGROLE AddConfigurationRoleResult) {
            this.AddConfigurationRoleResult = AddConfigurationRoleResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConfigurationRole", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteConfigurationRoleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string guid;
        
        public DeleteConfigurationRoleRequest() {
        }
        
        public DeleteConfigurationRoleRequest(string sessionId, string guid) {
            this.sessionId = sessionId;
            this.guid = guid;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConfigurationRoleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteConfigurationRoleResponse {
        
        public DeleteConfigurationRoleResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetConfigurationItemsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string configurationGuid;
        
        public GetConfigurationItemsRequest() {
        }
        
        public GetConfigurationItemsRequest(string sessionId, string configurationGuid) {
            this.sessionId = sessionId;
            this.configurationGuid = configurationGuid;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetConfigurationItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CMS_CONFIGITEM[] GetConfigurationItemsResult;
        
        public GetConfigurationItemsResponse() {
        }
        
        public GetConfigurationItemsResponse(CMS_CONFIGITEM[] GetConfigurationItemsResult) {
            this.GetConfigurationItemsResult = GetConfigurationItemsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationRoles", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetConfigurationRolesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string configurationGuid;
        
        public GetConfigurationRolesRequest() {
        }
        
        public GetConfigurationRolesRequest(string sessionId, string configurationGuid) {
            this.sessionId = sessionId;
            this.configurationGuid = configurationGuid;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationRolesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetConfigurationRolesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CMS_CONFIGROLE[] GetConfigurationRolesResult;
        
        public GetConfigurationRolesResponse() {
        }
        
        public GetConfigurationRolesResponse(CMS_CONFIGROLE[] GetConfigurationRolesResult) {
            this.GetConfigurationRolesResult = GetConfigurationRolesResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWarningsForConfiguration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWarningsForConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string configurationGuid;
        
        public GetWarningsForConfigurationRequest() {
        }
        
        public GetWarningsForConfigurationRequest(string sessionId, string configurationGuid) {
            this.sessionId = sessionId;
            this.configurationGuid = configurationGuid;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWarningsForConfigurationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWarningsForConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string[] GetWarningsForConfigurationResult;
        
        public GetWarningsForConfigurationResponse() {
        }
        
        public GetWarningsForConfigurationResponse(string[] GetWarningsForConfigurationResult) {
            this.GetWarningsForConfigurationResult = GetWarningsForConfigurationResult;
        }
    }
}
