namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeleteGroupRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GroupId;
        
        public DeleteGroupRequest() {
        }
        
        public DeleteGroupRequest(string APIVersion, string SessionID, string GroupId) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GroupId = GroupId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeleteGroupResponse {
        
        public DeleteGroupResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeleteUserRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserID;
        
        public DeleteUserRequest() {
        }
        
        public DeleteUserRequest(string APIVersion, string SessionID, string UserID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GainReputationPoints", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GainReputationPointsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AccountID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int Points;
        
        public GainReputationPointsRequest() {
        }
        
        public GainReputationPointsRequest(string APIVersion, string SessionID, string AccountID, int Points) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.AccountID = AccountID;
            this.Points = Points;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GainReputationPointsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GainReputationPointsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CurrentPoints;
        
        public GainReputationPointsResponse() {
        }
        
        public GainReputationPointsResponse(int CurrentPoints) {
            this.CurrentPoints = CurrentPoints;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GainReputationPointsForUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GainReputationPointsForUserRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int Points;
        
        public GainReputationPointsForUserRequest() {
        }
        
        public GainReputationPointsForUserRequest(string APIVersion, string SessionID, string UserID, int Points) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
            this.Points = Points;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAccountInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public GetAccountInfoRequest() {
        }
        
        public GetAccountInfoRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAccountInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_Account AccountDetails;
        
        public GetAccountInfoResponse() {
        }
        
        public GetAccountInfoResponse(IDS_Account AccountDetails) {
            this.AccountDetails = AccountDetails;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountUsersCount", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAccountUsersCountRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public GetAccountUsersCountRequest() {
        }
        
        public GetAccountUsersCountRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientAccessLicenses", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetClientAccessLicensesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public GetClientAccessLicensesRequest() {
        }

        public GetClientAccessLicensesRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFeaturesBundlesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetFeaturesBundlesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _TFeaureBundleList Bundles;
        
        public GetFeaturesBundlesResponse() {
        }
        
        public GetFeaturesBundlesResponse(_TFeaureBundleList Bundles) {
            this.Bundles = Bundles;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensesInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetLicensesInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_LicensesInfo LicensesInfo;
        
        public GetLicensesInfoResponse() {
        }
        
        public GetLicensesInfoResponse(IDS_LicensesInfo LicensesInfo) {
            this.LicensesInfo = LicensesInfo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensesMapping", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetLicensesMappingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public GetLicensesMappingRequest() {
        }
        
        public GetLicensesMappingRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensesMappingResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetLicensesMappingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _TFeaturesMappingList Mappings;
        
        public GetLicensesMappingResponse() {
        }
        
        public GetLicensesMappingResponse(_TFeaturesMappingList Mappings) {
            this.Mappings = Mappings;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerFeatures", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetServerFeaturesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public GetServerFeaturesRequest() {
        }
        
        public GetServerFeaturesRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSessionInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public GetSessionInfoRequest() {
        }
        
        public GetSessionInfoRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSessionInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_LoginResult LoginResult;
        
        public GetSessionInfoResponse() {
        }
        
        public GetSessionInfoResponse(IDS_LoginResult LoginResult) {
            this.LoginResult = LoginResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpace", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSpaceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SpaceID;
        
        public GetSpaceRequest() {
        }
        
        public GetSpaceRequest(string APIVersion, string SpaceID) {
            this.APIVersion = APIVersion;
            this.SpaceID = SpaceID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpaceByDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSpaceByDomainRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Domain;
        
        public GetSpaceByDomainRequest() {
        }
        
        public GetSpaceByDomainRequest(string APIVersion, string SessionID, string Domain) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Domain = Domain;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpaceByDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSpaceByDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_Space Space;
        
        public GetSpaceByDomainResponse() {
        }
        
        public GetSpaceByDomainResponse(IDS_Space Space) {
            this.Space = Space;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTool", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetToolRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ToolID;
        
        public GetToolRequest() {
        }
        
        public GetToolRequest(string APIVersion, string ToolID) {
            this.APIVersion = APIVersion;
            this.ToolID = ToolID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetToolResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetToolResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_Tool Tool;
        
        public GetToolResponse() {
        }
        
        public GetToolResponse(IDS_Tool Tool) {
            this.Tool = Tool;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTools", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetToolsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SpaceID;
        
        public GetToolsRequest() {
        }
        
        public GetToolsRequest(string APIVersion, string SpaceID) {
            this.APIVersion = APIVersion;
            this.SpaceID = SpaceID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetToolsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetToolsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_Tools Tools;
        
        public GetToolsResponse() {
        }
        
        public GetToolsResponse(IDS_Tools Tools) {
            this.Tools = Tools;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserIDBySession", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUserIDBySessionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public GetUserIDBySessionRequest() {
        }
        
        public GetUserIDBySessionRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserIDBySessionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUserIDBySessionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserGUID;
        
        public GetUserIDBySessionResponse() {
        }
        
        public GetUserIDBySessionResponse(string UserGUID) {
            this.UserGUID = UserGUID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUserInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_User UserDetails;
        
        public GetUserInfoResponse() {
        }
        
        public GetUserInfoResponse(IDS_User UserDetails) {
            this.UserDetails = UserDetails;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LoginRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool SecureLogin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public LoginOptions LoginOptions;
        
        public LoginRequest() {
        }
        
        public LoginRequest(string APIVersion, string Username, string Password, bool SecureLogin, LoginOptions LoginOptions) {
            this.APIVersion = APIVersion;
            this.Username = Username;
            this.Password = Password;
            this.SecureLogin = SecureLogin;
            this.LoginOptions = LoginOptions;
        }
    }
}
