using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace IDS.Contract {


    [MessageContract(WrapperName = "GetUserInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class GetUserInfoRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;

        public GetUserInfoRequest() { }

        public GetUserInfoRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [MessageContract(WrapperName = "GetUserInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class GetUserInfoResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public IDS_User UserDetails;

        public GetUserInfoResponse() { }

        public GetUserInfoResponse(IDS_User UserDetails) {
            this.UserDetails = UserDetails;
        }
    }

    [MessageContract(WrapperName = "GetUserSpaces", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class GetUserSpacesRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;

        public GetUserSpacesRequest() { }

        public GetUserSpacesRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [MessageContract(WrapperName = "GetUserSpacesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class GetUserSpacesResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public IDS_Spaces Spaces;

        public GetUserSpacesResponse() { }

        public GetUserSpacesResponse(IDS_Spaces Spaces) {
            this.Spaces = Spaces;
        }
    }

    [MessageContract(WrapperName = "Login", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class LoginRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Username;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string Password;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public bool SecureLogin;

        public LoginRequest() { }

        public LoginRequest(string APIVersion, string Username, string Password, bool SecureLogin) {
            this.APIVersion = APIVersion;
            this.Username = Username;
            this.Password = Password;
            this.SecureLogin = SecureLogin;
        }
    }

    [MessageContract(WrapperName = "LoginResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class LoginResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public IDS_LoginResult LoginResult;

        public LoginResponse() { }

        public LoginResponse(IDS_LoginResult LoginResult) {
            this.LoginResult = LoginResult;
        }
    }

    [MessageContract(WrapperName = "LoginOnBehalf", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class LoginOnBehalfRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserGUID;

        public LoginOnBehalfRequest() { }

        public LoginOnBehalfRequest(string APIVersion, string SessionID, string UserGUID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserGUID = UserGUID;
        }
    }

    [MessageContract(WrapperName = "LoginOnBehalfResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class LoginOnBehalfResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public IDS_LoginResult LoginResult;

        public LoginOnBehalfResponse() { }

        public LoginOnBehalfResponse(IDS_LoginResult LoginResult) {
            this.LoginResult = LoginResult;
        }
    }

    [MessageContract(WrapperName = "Logout", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class LogoutRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;

        public LogoutRequest() { }

        public LogoutRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [MessageContract(WrapperName = "LogoutUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class LogoutUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;

        public LogoutUserRequest() { }

        public LogoutUserRequest(string APIVersion, string SessionID, string UserID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
        }
    }

    [MessageContract(WrapperName = "QueryAccountDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryAccountDetailsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_AccountFilter Filter;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public Int32 BatchSize;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string RecordLocator;

        public QueryAccountDetailsRequest() { }

        public QueryAccountDetailsRequest(string APIVersion, string SessionID, IDS_AccountFilter Filter, int BatchSize,
            string RecordLocator) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Filter = Filter;
            this.BatchSize = BatchSize;
            this.RecordLocator = RecordLocator;
        }
    }

    [MessageContract(WrapperName = "QueryAccountDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryAccountDetailsResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public IDS_QueryAccounts QueryResult;

        public QueryAccountDetailsResponse() { }

        public QueryAccountDetailsResponse(IDS_QueryAccounts QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [MessageContract(WrapperName = "QueryApplicationInstanceOwnerAccountID", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryApplicationInstanceOwnerAccountIDRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AppInstanceID;

        public QueryApplicationInstanceOwnerAccountIDRequest() { }

        public QueryApplicationInstanceOwnerAccountIDRequest(string APIVersion, string AppInstanceID) {
            this.APIVersion = APIVersion;
            this.AppInstanceID = AppInstanceID;
        }
    }

    [MessageContract(WrapperName = "QueryApplicationInstanceOwnerAccountIDResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryApplicationInstanceOwnerAccountIDResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string OwnerAccountId;

        public QueryApplicationInstanceOwnerAccountIDResponse() { }

        public QueryApplicationInstanceOwnerAccountIDResponse(string OwnerAccountId) {
            this.OwnerAccountId = OwnerAccountId;
        }
    }

    [MessageContract(WrapperName = "QueryApplicationInstances", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryApplicationInstancesRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public Int32 BatchSize;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string RecordLocator;

        public QueryApplicationInstancesRequest() { }

        public QueryApplicationInstancesRequest(string APIVersion, string SessionID, int BatchSize, string RecordLocator) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.BatchSize = BatchSize;
            this.RecordLocator = RecordLocator;
        }
    }

    [MessageContract(WrapperName = "QueryFullUserDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryFullUserDetailsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;

        public QueryFullUserDetailsRequest() { }

        public QueryFullUserDetailsRequest(string APIVersion, string SessionID, string UserID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
        }
    }

    [MessageContract(WrapperName = "QueryFullUserDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryFullUserDetailsResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public IDS_User UserDetails;

        public QueryFullUserDetailsResponse() { }

        public QueryFullUserDetailsResponse(IDS_User UserDetails) {
            this.UserDetails = UserDetails;
        }
    }

    [MessageContract(WrapperName = "QueryGroupDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryGroupDetailsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_GroupFilter Filter;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public Int32 BatchSize;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string RecordLocator;

        public QueryGroupDetailsRequest() { }

        public QueryGroupDetailsRequest(string APIVersion, string SessionID, IDS_GroupFilter Filter, int BatchSize,
            string RecordLocator) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Filter = Filter;
            this.BatchSize = BatchSize;
            this.RecordLocator = RecordLocator;
        }
    }

    [MessageContract(WrapperName = "QueryGroupMembershipDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryGroupMembershipDetailsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_GroupMembershipFilter Filter;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public Int32 BatchSize;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string RecordLocator;

        public QueryGroupMembershipDetailsRequest() { }

        public QueryGroupMembershipDetailsRequest(string APIVersion, string SessionID, IDS_GroupMembershipFilter Filter,
            int BatchSize, string RecordLocator) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Filter = Filter;
            this.BatchSize = BatchSize;
            this.RecordLocator = RecordLocator;
        }
    }

    [MessageContract(WrapperName = "QueryGroupMembershipDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryGroupMembershipDetailsResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public IDS_QueryGroupMemberships QueryResult;

        public QueryGroupMembershipDetailsResponse() { }

        public QueryGroupMembershipDetailsResponse(IDS_QueryGroupMemberships QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [MessageContract(WrapperName = "QueryUsersDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryUsersDetailsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_UserFilter Filter;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public Int32 BatchSize;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string RecordLocator;

        public QueryUsersDetailsRequest() { }

        public QueryUsersDetailsRequest(string APIVersion, string SessionID, IDS_UserFilter Filter, int BatchSize,
            string RecordLocator) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Filter = Filter;
            this.BatchSize = BatchSize;
            this.RecordLocator = RecordLocator;
        }
    }

    [MessageContract(WrapperName = "QueryUsersDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryUsersDetailsResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public IDS_QueryUsers QueryResult;

        public QueryUsersDetailsResponse() { }

        public QueryUsersDetailsResponse(IDS_QueryUsers QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [MessageContract(WrapperName = "RegisterApplicationInstance", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class RegisterApplicationInstanceRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AppInstanceID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string AppName;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string URL;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)] public string Description;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)] public string Parameters;

        public RegisterApplicationInstanceRequest() { }

        public RegisterApplicationInstanceRequest(string APIVersion, string SessionID, string AppInstanceID, string AppName,
            string URL, string Description, string Parameters) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.AppInstanceID = AppInstanceID;
            this.AppName = AppName;
            this.URL = URL;
            this.Description = Description;
            this.Parameters = Parameters;
        }
    }

    [MessageContract(WrapperName = "RemoveSpace", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class RemoveSpaceRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string SpaceID;

        public RemoveSpaceRequest() { }

        public RemoveSpaceRequest(string APIVersion, string SessionID, string SpaceID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.SpaceID = SpaceID;
        }
    }

    [MessageContract(WrapperName = "RemoveSpaceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class RemoveSpaceResponse {
        public RemoveSpaceResponse() { }
    }

    [MessageContract(WrapperName = "RemoveTool", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class RemoveToolRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string ToolID;

        public RemoveToolRequest() { }

        public RemoveToolRequest(string APIVersion, string SessionID, string ToolID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.ToolID = ToolID;
        }
    }

    [MessageContract(WrapperName = "RemoveUserFromGroups", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class RemoveUserFromGroupsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string GroupIds;

        public RemoveUserFromGroupsRequest() { }

        public RemoveUserFromGroupsRequest(string APIVersion, string SessionID, string UserId, string GroupIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserId = UserId;
            this.GroupIds = GroupIds;
        }
    }
}
