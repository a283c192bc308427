namespace DXPAppServerRegistry.IDSService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateGroupInAccountResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateGroupInAccountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string NewGUID;
        
        public CreateGroupInAccountResponse() {
        }
        
        public CreateGroupInAccountResponse(string NewGUID) {
            this.NewGUID = NewGUID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateNewUserRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_CreateUser NewUser;
        
        public CreateNewUserRequest() {
        }
        
        public CreateNewUserRequest(string APIVersion, DXPAppServerRegistry.IDSService.IDS_CreateUser NewUser) {
            this.APIVersion = APIVersion;
            this.NewUser = NewUser;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CreateNewUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string NewGUID;
        
        public CreateNewUserResponse() {
        }
        
        public CreateNewUserResponse(string NewGUID) {
            this.NewGUID = NewGUID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GainReputationPoints", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GainReputationPointsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GainReputationPointsForUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GainReputationPointsForUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GainReputationPointsForUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CurrentPoints;
        
        public GainReputationPointsForUserResponse() {
        }
        
        public GainReputationPointsForUserResponse(int CurrentPoints) {
            this.CurrentPoints = CurrentPoints;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAccountInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_Account AccountDetails;
        
        public GetAccountInfoResponse() {
        }
        
        public GetAccountInfoResponse(DXPAppServerRegistry.IDSService.IDS_Account AccountDetails) {
            this.AccountDetails = AccountDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensesInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLicensesInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public GetLicensesInfoRequest() {
        }
        
        public GetLicensesInfoRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensesInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLicensesInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_LicensesInfo LicensesInfo;
        
        public GetLicensesInfoResponse() {
        }
        
        public GetLicensesInfoResponse(DXPAppServerRegistry.IDSService.IDS_LicensesInfo LicensesInfo) {
            this.LicensesInfo = LicensesInfo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSessionInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_LoginResult LoginResult;
        
        public GetSessionInfoResponse() {
        }
        
        public GetSessionInfoResponse(DXPAppServerRegistry.IDSService.IDS_LoginResult LoginResult) {
            this.LoginResult = LoginResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpace", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpaceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSpaceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_Space Space;
        
        public GetSpaceResponse() {
        }
        
        public GetSpaceResponse(DXPAppServerRegistry.IDSService.IDS_Space Space) {
            this.Space = Space;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpaceByDomain", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpaceByDomainResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSpaceByDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_Space Space;
        
        public GetSpaceByDomainResponse() {
        }
        
        public GetSpaceByDomainResponse(DXPAppServerRegistry.IDSService.IDS_Space Space) {
            this.Space = Space;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTool", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetToolResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetToolResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_Tool Tool;
        
        public GetToolResponse() {
        }
        
        public GetToolResponse(DXPAppServerRegistry.IDSService.IDS_Tool Tool) {
            this.Tool = Tool;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTools", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetToolsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetToolsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_Tools Tools;
        
        public GetToolsResponse() {
        }
        
        public GetToolsResponse(DXPAppServerRegistry.IDSService.IDS_Tools Tools) {
            this.Tools = Tools;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserIDBySession", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserIDBySessionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUserInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public GetUserInfoRequest() {
        }
        
        public GetUserInfoRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSpacesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUserSpacesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_Spaces Spaces;
        
        public GetUserSpacesResponse() {
        }
        
        public GetUserSpacesResponse(DXPAppServerRegistry.IDSService.IDS_Spaces Spaces) {
            this.Spaces = Spaces;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Logout", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LogoutRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public LogoutRequest() {
        }
        
        public LogoutRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogoutResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LogoutResponse {
        
        public LogoutResponse() {
        }
    }
}
