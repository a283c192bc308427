namespace IDS.Contract {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_AuthType", Namespace="http://tempuri.org/")]
    public enum IDS_AuthType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atNative = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atWindows = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atLdap = 2,
    }
}

namespace IDS.Contract {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_TFeaturesMappingList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _TFeaturesMappingList : System.Collections.Generic.List<TFeaturesMapping> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFeaturesMapping", Namespace="http://tempuri.org/")]
    public class TFeaturesMapping : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string userGUIDField;
        
        private _StringList featuresField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UserGUID {
            get {
                return this.userGUIDField;
            }
            set {
                this.userGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public _StringList Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
    }
}

namespace IDS.Contract {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensesMapping", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLicensesMappingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public GetLicensesMappingRequest() {
        }
        
        public GetLicensesMappingRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }
}

namespace IDS.Contract {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerFeatures", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetServerFeaturesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public GetServerFeaturesRequest() {
        }
        
        public GetServerFeaturesRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }
}

namespace IDS.Contract {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerFeaturesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetServerFeaturesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Features;
        
        public GetServerFeaturesResponse() {
        }
        
        public GetServerFeaturesResponse(_StringList Features) {
            this.Features = Features;
        }
    }
}

namespace IDS.Contract {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetLicensesMapping", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetLicensesMappingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _TFeaturesMappingList Mappings;
        
        public SetLicensesMappingRequest() {
        }
        
        public SetLicensesMappingRequest(string APIVersion, _TFeaturesMappingList Mappings) {
            this.APIVersion = APIVersion;
            this.Mappings = Mappings;
        }
    }
}

namespace IDS.Contract {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetLicensesMappingResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetLicensesMappingResponse {
    }
}

namespace IDS.Contract {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendActivationLink", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SendActivationLinkRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SpaceGUID;
        
        public SendActivationLinkRequest() {
        }
        
        public SendActivationLinkRequest(string APIVersion, string Username, string SpaceGUID) {
            this.APIVersion = APIVersion;
            this.Username = Username;
            this.SpaceGUID = SpaceGUID;
        }
    }
}

namespace IDS.Contract {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendActivationLinkResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SendActivationLinkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Email;
        
        public SendActivationLinkResponse() {
        }
        
        public SendActivationLinkResponse(string Email) {
            this.Email = Email;
        }
    }
}

namespace IDS.Contract {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUsersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string OrderBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int BatchSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int Offset;
        
        public GetUsersRequest() {
        }
        
        public GetUsersRequest(string APIVersion, string SessionID, string Filter, string OrderBy, int BatchSize, int Offset) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Filter = Filter;
            this.OrderBy = OrderBy;
            this.BatchSize = BatchSize;
            this.Offset = Offset;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PaginationResultOfUsers", Namespace="http://tempuri.org/", Order=0)]
        public PaginationResultOfUsers QueryResult;
        
        public GetUsersResponse() {
        }
        
        public GetUsersResponse(PaginationResultOfUsers QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetGroupsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string OrderBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int BatchSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int Offset;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool FillUsers;
        
        public GetGroupsRequest() {
        }
        
        public GetGroupsRequest(string APIVersion, string SessionID, string Filter, string OrderBy, int BatchSize, int Offset, bool FillUsers) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Filter = Filter;
            this.OrderBy = OrderBy;
            this.BatchSize = BatchSize;
            this.Offset = Offset;
            this.FillUsers = FillUsers;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PaginationResultOfGroups", Namespace="http://tempuri.org/", Order=0)]
        public PaginationResultOfGroups QueryResult;
        
        public GetGroupsResponse() {
        }
        
        public GetGroupsResponse(PaginationResultOfGroups QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshLicensing", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RefreshLicensingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public RefreshLicensingRequest() {
        }
        
        public RefreshLicensingRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshLicensingResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RefreshLicensingResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReloadPlugins", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReloadPluginsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public ReloadPluginsRequest() {
        }
    }
}

namespace IDS.Contract {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReloadPluginsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReloadPluginsResponse {
    }
    
    public class PaginationResultOfUsers : IDS.Contract.Clases.PaginationResult<IDS_User> {
    }
    
    public class PaginationResultOfGroups : IDS.Contract.Clases.PaginationResult<IDS.Contract.Clases.Group> {
    }
}

namespace IDS.Contract {
    
    
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IIDSService {
        
        [System.ServiceModel.OperationContractAttribute(Action="ActivateUser")]
        ActivateUserResponse ActivateUser(ActivateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddIDSEvent")]
        AddIDSEventResponse AddIDSEvent(AddIDSEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddSpace")]
        AddSpaceResponse AddSpace(AddSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddTool")]
        AddToolResponse AddTool(AddToolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUser")]
        AddUserResponse AddUser(AddUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUserSpaceMemberships")]
        AddUserSpaceMembershipsResponse AddUserSpaceMemberships(AddUserSpaceMembershipsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUserToGroup")]
        AddUserToGroupResponse AddUserToGroup(AddUserToGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUsersToGroup")]
        AddUsersToGroupResponse AddUsersToGroup(AddUsersToGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUserToGroups")]
        AddUserToGroupsResponse AddUserToGroups(AddUserToGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckSystemLease")]
        CheckSystemLeaseResponse CheckSystemLease(CheckSystemLeaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateGroup")]
        CreateGroupResponse CreateGroup(CreateGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateGroupInAccount")]
        CreateGroupInAccountResponse CreateGroupInAccount(CreateGroupInAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateNewUser")]
        CreateNewUserResponse CreateNewUser(CreateNewUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateNewUserSilent")]
        CreateNewUserSilentResponse CreateNewUserSilent(CreateNewUserSilentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeactivateUser")]
        DeactivateUserResponse DeactivateUser(DeactivateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteGroup")]
        DeleteGroupResponse DeleteGroup(DeleteGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteUser")]
        DeleteUserResponse DeleteUser(DeleteUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GainReputationPoints")]
        GainReputationPointsResponse GainReputationPoints(GainReputationPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GainReputationPointsForUser")]
        GainReputationPointsForUserResponse GainReputationPointsForUser(GainReputationPointsForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAccountInfo")]
        GetAccountInfoResponse GetAccountInfo(GetAccountInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAccountUsersCount")]
        GetAccountUsersCountResponse GetAccountUsersCount(GetAccountUsersCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetClientAccessLicenses")]
        GetClientAccessLicensesResponse GetClientAccessLicenses(GetClientAccessLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetFeaturesBundles")]
        GetFeaturesBundlesResponse GetFeaturesBundles(GetFeaturesBundlesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLicensesInfo")]
        GetLicensesInfoResponse GetLicensesInfo(GetLicensesInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLicensesMapping")]
        GetLicensesMappingResponse GetLicensesMapping(GetLicensesMappingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetServerFeatures")]
        GetServerFeaturesResponse GetServerFeatures(GetServerFeaturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfo")]
        GetSessionInfoResponse GetSessionInfo(GetSessionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSpace")]
        GetSpaceResponse GetSpace(GetSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSpaceByDomain")]
        GetSpaceByDomainResponse GetSpaceByDomain(GetSpaceByDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTool")]
        GetToolResponse GetTool(GetToolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTools")]
        GetToolsResponse GetTools(GetToolsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserIDBySession")]
        GetUserIDBySessionResponse GetUserIDBySession(GetUserIDBySessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserInfo")]
        GetUserInfoResponse GetUserInfo(GetUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserSpaces")]
        GetUserSpacesResponse GetUserSpaces(GetUserSpacesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Login")]
        LoginResponse Login(LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoginOnBehalf")]
        LoginOnBehalfResponse LoginOnBehalf(LoginOnBehalfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Logout")]
        LogoutResponse Logout(LogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogoutUser")]
        LogoutUserResponse LogoutUser(LogoutUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryAccountDetails")]
        QueryAccountDetailsResponse QueryAccountDetails(QueryAccountDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryApplicationInstanceOwnerAccountID")]
        QueryApplicationInstanceOwnerAccountIDResponse QueryApplicationInstanceOwnerAccountID(QueryApplicationInstanceOwnerAccountIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryApplicationInstances")]
        QueryApplicationInstancesResponse QueryApplicationInstances(QueryApplicationInstancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryFullUserDetails")]
        QueryFullUserDetailsResponse QueryFullUserDetails(QueryFullUserDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryGroupDetails")]
        QueryGroupDetailsResponse QueryGroupDetails(QueryGroupDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryGroupMembershipDetails")]
        QueryGroupMembershipDetailsResponse QueryGroupMembershipDetails(QueryGroupMembershipDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryUsersDetails")]
        QueryUsersDetailsResponse QueryUsersDetails(QueryUsersDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RegisterApplicationInstance")]
        RegisterApplicationInstanceResponse RegisterApplicationInstance(RegisterApplicationInstanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveSpace")]
        RemoveSpaceResponse RemoveSpace(RemoveSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveTool")]
        RemoveToolResponse RemoveTool(RemoveToolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveUserFromGroups")]
        RemoveUserFromGroupsResponse RemoveUserFromGroups(RemoveUserFromGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveUsersFromGroup")]
        RemoveUsersFromGroupResponse RemoveUsersFromGroup(RemoveUsersFromGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ResetPassword")]
        ResetPasswordResponse ResetPassword(ResetPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ResetPasswordFinalize")]
        ResetPasswordFinalizeResponse ResetPasswordFinalize(ResetPasswordFinalizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetLicensesMapping")]
        SetLicensesMappingResponse SetLicensesMapping(SetLicensesMappingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SpendReputationPoints")]
        SpendReputationPointsResponse SpendReputationPoints(SpendReputationPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SpendReputationPointsForUser")]
        SpendReputationPointsForUserResponse SpendReputationPointsForUser(SpendReputationPointsForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="TestConnection")]
        TestConnectionResponse TestConnection(TestConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UnregisterApplicationInstance")]
        UnregisterApplicationInstanceResponse UnregisterApplicationInstance(UnregisterApplicationInstanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateAccountType")]
        UpdateAccountTypeResponse UpdateAccountType(UpdateAccountTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateAccount")]
        UpdateAccountResponse UpdateAccount(UpdateAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateGroup")]
        UpdateGroupResponse UpdateGroup(UpdateGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdatePassword")]
        UpdatePasswordResponse UpdatePassword(UpdatePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateSpace")]
        UpdateSpaceResponse UpdateSpace(UpdateSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateTool")]
        UpdateToolResponse UpdateTool(UpdateToolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateUser")]
        UpdateUserResponse UpdateUser(UpdateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendActivationLink")]
        SendActivationLinkResponse SendActivationLink(SendActivationLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUsers")]
        GetUsersResponse GetUsers(GetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetActiveSessions")]
        GetUsersResponse GetActiveSessions(GetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetGroups")]
        GetGroupsResponse GetGroups(GetGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RefreshLicensing")]
        RefreshLicensingResponse RefreshLicensing(RefreshLicensingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReloadPlugins")]
        ReloadPluginsResponse ReloadPlugins(ReloadPluginsRequest request);
    }
}
