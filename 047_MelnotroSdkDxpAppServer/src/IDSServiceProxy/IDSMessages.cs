// IDS wire messages: the client copy of the request/response contracts in 019's IDS.Contract.

using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy
{
    [MessageContract(WrapperName = "ActivateUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ActivateUserRequest {
        /// <summary>
        /// As MessageHeader members with an empty namespace, APIVersion and SessionID travel in the
        /// SOAP header block. They sit outside the ActivateUser wrapper, which holds the body
        /// members in the tempuri.org namespace. Most requests in this file repeat this header
        /// pair.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// Body parts are written by their Order values 0 to 2: UserID, then NewPassword, then
        /// ProfilePicture.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string NewPassword;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string ProfilePicture;

        /// <summary>
        /// WCF uses this parameterless constructor to build the object when a message is read, and
        /// each field stays null until set. DebuggerStepThrough makes the debugger step over these
        /// constructors. EditorBrowsable Advanced hides the class from IntelliSense under default
        /// editor settings.
        /// </summary>
        public ActivateUserRequest() { }

        /// <summary>
        /// Each argument is copied to the field of the same name with no checks, so a null argument
        /// reaches serialization unchanged.
        /// </summary>
        public ActivateUserRequest(string APIVersion, string SessionID, string UserID, string NewPassword, string ProfilePicture) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
            this.NewPassword = NewPassword;
            this.ProfilePicture = ProfilePicture;
        }
    }

    [MessageContract(WrapperName = "ActivateUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ActivateUserResponse {
        /// <summary>
        /// With no members, the reply body is an empty ActivateUserResponse wrapper and hands no
        /// value back to the caller.
        /// </summary>
        public ActivateUserResponse() { }
    }

    [MessageContract(WrapperName = "AddIDSEvent", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddIDSEventRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// EventKind and EventMessage are free strings. Nothing in this class limits their values.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string EventKind;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string EventMessage;

        public AddIDSEventRequest() { }

        public AddIDSEventRequest(string APIVersion, string SessionID, string EventKind, string EventMessage) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.EventKind = EventKind;
            this.EventMessage = EventMessage;
        }
    }

    [MessageContract(WrapperName = "AddIDSEventResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddIDSEventResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public AddIDSEventResponse() { }
    }

    [MessageContract(WrapperName = "AddSpace", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddSpaceRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// The whole IDS_Space is one body part serialized through its data contract. Any of its
        /// string members left null are omitted from the XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Space Space;

        public AddSpaceRequest() { }

        public AddSpaceRequest(string APIVersion, string SessionID, IDS_Space Space) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Space = Space;
        }
    }

    [MessageContract(WrapperName = "AddSpaceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddSpaceResponse {
        /// <summary>
        /// AddSpace returns nothing in its body, so a caller that needs the space's ID must get it
        /// some other way.
        /// </summary>
        public AddSpaceResponse() { }
    }

    [MessageContract(WrapperName = "AddTool", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddToolRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// IDS_Tool carries its own SpaceID, so the tool's space is set inside this part rather
        /// than by a separate body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Tool Tool;

        public AddToolRequest() { }

        public AddToolRequest(string APIVersion, string SessionID, IDS_Tool Tool) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Tool = Tool;
        }
    }

    [MessageContract(WrapperName = "AddToolResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddToolResponse {
        public AddToolResponse() { }
    }

    [MessageContract(WrapperName = "AddUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// User is declared as IDS_User. Because IDS_User lists IDS_CreateUser as a known type, a
        /// derived instance can be passed and goes out tagged with its xsi:type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_User User;

        public AddUserRequest() { }

        public AddUserRequest(string APIVersion, string SessionID, IDS_User User) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.User = User;
        }
    }

    [MessageContract(WrapperName = "AddUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserResponse {
        /// <summary>
        /// AddUserGUID is the only body part of the reply and is read from inside the
        /// AddUserResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AddUserGUID;

        public AddUserResponse() { }

        public AddUserResponse(string AddUserGUID) {
            this.AddUserGUID = AddUserGUID;
        }
    }

    [MessageContract(WrapperName = "AddUserSpaceMemberships", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserSpaceMembershipsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// SpaceIds is one string, not a list, so several spaces must be packed into it in whatever
        /// form the service parses.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string SpaceIds;

        public AddUserSpaceMembershipsRequest() { }

        public AddUserSpaceMembershipsRequest(string APIVersion, string SessionID, string UserId, string SpaceIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserId = UserId;
            this.SpaceIds = SpaceIds;
        }
    }

    [MessageContract(WrapperName = "AddUserSpaceMembershipsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserSpaceMembershipsResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public AddUserSpaceMembershipsResponse() { }
    }

    [MessageContract(WrapperName = "AddUserToGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserToGroupRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// The body order is UserId, GroupId, TaskId. This request sends three body parts, while
        /// AddUsersToGroup and AddUserToGroups each send two.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string GroupId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string TaskId;

        public AddUserToGroupRequest() { }

        public AddUserToGroupRequest(string APIVersion, string SessionID, string UserId, string GroupId, string TaskId) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserId = UserId;
            this.GroupId = GroupId;
            this.TaskId = TaskId;
        }
    }

    [MessageContract(WrapperName = "AddUserToGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserToGroupResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public AddUserToGroupResponse() { }
    }

    [MessageContract(WrapperName = "AddUsersToGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUsersToGroupRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// Here GroupId comes first and UserIds is a single string, the reverse argument order of
        /// AddUserToGroups below.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GroupId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string UserIds;

        public AddUsersToGroupRequest() { }

        public AddUsersToGroupRequest(string APIVersion, string SessionID, string GroupId, string UserIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GroupId = GroupId;
            this.UserIds = UserIds;
        }
    }

    [MessageContract(WrapperName = "AddUsersToGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUsersToGroupResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public AddUsersToGroupResponse() { }
    }

    [MessageContract(WrapperName = "AddUserToGroups", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserToGroupsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// UserId comes first, then GroupIds as one string. The wrapper names AddUserToGroups and
        /// AddUsersToGroup differ only in where the s sits, so keep the two classes apart when
        /// editing.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string GroupIds;

        public AddUserToGroupsRequest() { }

        public AddUserToGroupsRequest(string APIVersion, string SessionID, string UserId, string GroupIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserId = UserId;
            this.GroupIds = GroupIds;
        }
    }

    [MessageContract(WrapperName = "AddUserToGroupsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserToGroupsResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public AddUserToGroupsResponse() { }
    }

    [MessageContract(WrapperName = "CheckSystemLease", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CheckSystemLeaseRequest {
        /// <summary>
        /// CheckSystemLease sends only the two headers. Its wrapper element has no body members.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;

        public CheckSystemLeaseRequest() { }

        public CheckSystemLeaseRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [MessageContract(WrapperName = "CheckSystemLeaseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CheckSystemLeaseResponse {
        /// <summary>
        /// Present is a bool body part, so the reply always carries it, with false written
        /// explicitly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public bool Present;

        public CheckSystemLeaseResponse() { }

        public CheckSystemLeaseResponse(bool Present) {
            this.Present = Present;
        }
    }

    [MessageContract(WrapperName = "CreateGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateGroupRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// GroupName is the only body part. No account is given, unlike CreateGroupInAccount, which
        /// adds OrganisationGUID first.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GroupName;

        public CreateGroupRequest() { }

        public CreateGroupRequest(string APIVersion, string SessionID, string GroupName) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GroupName = GroupName;
        }
    }

    [MessageContract(WrapperName = "CreateGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateGroupResponse {
        /// <summary>
        /// NewGUID is the single string the reply carries.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewGUID;

        public CreateGroupResponse() { }

        public CreateGroupResponse(string NewGUID) {
            this.NewGUID = NewGUID;
        }
    }

    [MessageContract(WrapperName = "CreateGroupInAccount", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateGroupInAccountRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// OrganisationGUID precedes GroupName (Order 0, then 1). Swapping the Order values would
        /// swap the XML element order.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string OrganisationGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string GroupName;

        public CreateGroupInAccountRequest() { }

        public CreateGroupInAccountRequest(string APIVersion, string SessionID, string OrganisationGUID, string GroupName) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.OrganisationGUID = OrganisationGUID;
            this.GroupName = GroupName;
        }
    }

    [MessageContract(WrapperName = "CreateGroupInAccountResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateGroupInAccountResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewGUID;

        public CreateGroupInAccountResponse() { }

        public CreateGroupInAccountResponse(string NewGUID) {
            this.NewGUID = NewGUID;
        }
    }

    [MessageContract(WrapperName = "CreateNewUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateNewUserRequest {
        /// <summary>
        /// CreateNewUser carries APIVersion but no SessionID header.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// NewUser is typed IDS_CreateUser. It serializes every inherited IDS_User member first,
        /// then Password, Activate and SendEmail.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_CreateUser NewUser;

        public CreateNewUserRequest() { }

        public CreateNewUserRequest(string APIVersion, IDS_CreateUser NewUser) {
            this.APIVersion = APIVersion;
            this.NewUser = NewUser;
        }
    }

    [MessageContract(WrapperName = "CreateNewUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateNewUserResponse {
        /// <summary>
        /// NewGUID is the single string returned for the created user.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewGUID;

        public CreateNewUserResponse() { }

        public CreateNewUserResponse(string NewGUID) {
            this.NewGUID = NewGUID;
        }
    }

    [MessageContract(WrapperName = "DeactivateUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeactivateUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// The only body part is UserID, with no further options.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;

        public DeactivateUserRequest() { }

        public DeactivateUserRequest(string APIVersion, string SessionID, string UserID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
        }
    }

    [MessageContract(WrapperName = "DeactivateUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeactivateUserResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public DeactivateUserResponse() { }
    }

    [MessageContract(WrapperName = "DeleteUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeleteUserResponse {
        /// <summary>
        /// The DeleteUser reply is an empty wrapper and carries no data.
        /// </summary>
        public DeleteUserResponse() { }
    }

    [MessageContract(WrapperName = "GainReputationPointsForUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GainReputationPointsForUserResponse {
        /// <summary>
        /// CurrentPoints is an int body part, always written, so 0 appears as 0 rather than being
        /// omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public int CurrentPoints;

        public GainReputationPointsForUserResponse() { }

        public GainReputationPointsForUserResponse(int CurrentPoints) {
            this.CurrentPoints = CurrentPoints;
        }
    }

    [MessageContract(WrapperName = "GetAccountUsersCountResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetAccountUsersCountResponse {
        /// <summary>
        /// The reply carries two ints in order, ActiveUsersCount then TotalUsersCount. Both are
        /// always present because an int cannot be null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public int ActiveUsersCount;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int TotalUsersCount;

        public GetAccountUsersCountResponse() { }

        public GetAccountUsersCountResponse(int ActiveUsersCount, int TotalUsersCount) {
            this.ActiveUsersCount = ActiveUsersCount;
            this.TotalUsersCount = TotalUsersCount;
        }
    }

    [MessageContract(WrapperName = "GetClientAccessLicensesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetClientAccessLicensesResponse {
        /// <summary>
        /// AccessLicenses is a _TAccessLicenseList. Each license arrives as an item element holding
        /// SeatCount, DueDate and a required Features list.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public _TAccessLicenseList AccessLicenses;

        public GetClientAccessLicensesResponse() { }

        public GetClientAccessLicensesResponse(_TAccessLicenseList AccessLicenses) {
            this.AccessLicenses = AccessLicenses;
        }
    }

    [MessageContract(WrapperName = "GetFeaturesBundles", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetFeaturesBundlesRequest {
        /// <summary>
        /// GetFeaturesBundles sends only APIVersion: no SessionID header and no body members.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;

        public GetFeaturesBundlesRequest() { }

        public GetFeaturesBundlesRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [MessageContract(WrapperName = "GetLicensesInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetLicensesInfoRequest {
        /// <summary>
        /// GetLicensesInfo also sends only APIVersion, with an empty body wrapper.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;

        public GetLicensesInfoRequest() { }

        public GetLicensesInfoRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [MessageContract(WrapperName = "GetServerFeaturesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetServerFeaturesResponse {
        /// <summary>
        /// Features is a _StringList, so each feature is its own item element inside the Features
        /// part.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public _StringList Features;

        public GetServerFeaturesResponse() { }

        public GetServerFeaturesResponse(_StringList Features) {
            this.Features = Features;
        }
    }

    [MessageContract(WrapperName = "GetSpaceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetSpaceResponse {
        /// <summary>
        /// Space is a full IDS_Space, with null strings left out as in its data contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Space Space;

        public GetSpaceResponse() { }

        public GetSpaceResponse(IDS_Space Space) {
            this.Space = Space;
        }
    }

    [MessageContract(WrapperName = "GetUserInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetUserInfoRequest {
        /// <summary>
        /// Nothing in the body names a user. Only the two headers are sent.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;

        public GetUserInfoRequest() { }

        public GetUserInfoRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [MessageContract(WrapperName = "LoginOnBehalfResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class LoginOnBehalfResponse {
        /// <summary>
        /// LoginResult bundles SessionId, User, AllowedFeatures, LastUseDate and PasswordExpired
        /// into one IDS_LoginResult part.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_LoginResult LoginResult;

        public LoginOnBehalfResponse() { }

        public LoginOnBehalfResponse(IDS_LoginResult LoginResult) {
            this.LoginResult = LoginResult;
        }
    }

    [MessageContract(WrapperName = "LogoutResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class LogoutResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public LogoutResponse() { }
    }

    [MessageContract(WrapperName = "LogoutUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class LogoutUserResponse {
        /// <summary>
        /// This is also an empty reply, under its own wrapper name, LogoutUserResponse, which
        /// differs from LogoutResponse.
        /// </summary>
        public LogoutUserResponse() { }
    }

    [MessageContract(WrapperName = "QueryApplicationInstancesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class QueryApplicationInstancesResponse {
        /// <summary>
        /// QueryResult is an IDS_QueryAppInstances: Done, RecordLocator and the required Records
        /// list of IDS_AppInstance items.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_QueryAppInstances QueryResult;

        public QueryApplicationInstancesResponse() { }

        public QueryApplicationInstancesResponse(IDS_QueryAppInstances QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [MessageContract(WrapperName = "QueryFullUserDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class QueryFullUserDetailsResponse {
        /// <summary>
        /// UserDetails is typed IDS_User. Through its known type it may also deserialize an
        /// IDS_CreateUser.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_User UserDetails;

        public QueryFullUserDetailsResponse() { }

        public QueryFullUserDetailsResponse(IDS_User UserDetails) {
            this.UserDetails = UserDetails;
        }
    }

    [MessageContract(WrapperName = "QueryUsersDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class QueryUsersDetailsResponse {
        /// <summary>
        /// QueryResult is typed IDS_QueryUsers and is carried as the single body part.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_QueryUsers QueryResult;

        public QueryUsersDetailsResponse() { }

        public QueryUsersDetailsResponse(IDS_QueryUsers QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [MessageContract(WrapperName = "RegisterApplicationInstanceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RegisterApplicationInstanceResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public RegisterApplicationInstanceResponse() { }
    }

    [MessageContract(WrapperName = "RemoveToolResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RemoveToolResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public RemoveToolResponse() { }
    }

    [MessageContract(WrapperName = "RemoveUsersFromGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RemoveUsersFromGroupResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public RemoveUsersFromGroupResponse() { }
    }

    [MessageContract(WrapperName = "ResetPasswordFinalize", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ResetPasswordFinalizeRequest {
        /// <summary>
        /// ResetPasswordFinalize has no SessionID header. Its body order is NewPassword, Token,
        /// UserGUID.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewPassword;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string Token;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string UserGUID;

        public ResetPasswordFinalizeRequest() { }

        public ResetPasswordFinalizeRequest(string APIVersion, string NewPassword, string Token, string UserGUID) {
            this.APIVersion = APIVersion;
            this.NewPassword = NewPassword;
            this.Token = Token;
            this.UserGUID = UserGUID;
        }
    }

    [MessageContract(WrapperName = "ResetPasswordFinalizeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ResetPasswordFinalizeResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public ResetPasswordFinalizeResponse() { }
    }

    [MessageContract(WrapperName = "ResetCredentials", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ResetCredentialsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// GUID and Email are separate body parts in that order. Both are sent as given, including
        /// null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string Email;

        public ResetCredentialsRequest() { }

        public ResetCredentialsRequest(string APIVersion, string SessionID, string GUID, string Email) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GUID = GUID;
            this.Email = Email;
        }
    }

    [MessageContract(WrapperName = "ResetCredentialsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ResetCredentialsResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public ResetCredentialsResponse() { }
    }

    [MessageContract(WrapperName = "SetLicensesMapping", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SetLicensesMappingRequest {
        /// <summary>
        /// SetLicensesMapping sends APIVersion only, with no SessionID header.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// Mappings is a _TFeaturesMappingList. Each item pairs a UserGUID with a required Features
        /// list.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public _TFeaturesMappingList Mappings;

        public SetLicensesMappingRequest() { }

        public SetLicensesMappingRequest(string APIVersion, _TFeaturesMappingList Mappings) {
            this.APIVersion = APIVersion;
            this.Mappings = Mappings;
        }
    }

    [MessageContract(WrapperName = "SetLicensesMappingResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SetLicensesMappingResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public SetLicensesMappingResponse() { }
    }

    [MessageContract(WrapperName = "SpendReputationPoints", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SpendReputationPointsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// The body order is AccountID, then Points. Points is an int and always written, and this
        /// class does not check its sign or range.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AccountID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int Points;

        public SpendReputationPointsRequest() { }

        public SpendReputationPointsRequest(string APIVersion, string SessionID, string AccountID, int Points) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.AccountID = AccountID;
            this.Points = Points;
        }
    }

    [MessageContract(WrapperName = "SpendReputationPointsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SpendReputationPointsResponse {
        /// <summary>
        /// CurrentPoints is the single int the reply returns.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public int CurrentPoints;

        public SpendReputationPointsResponse() { }

        public SpendReputationPointsResponse(int CurrentPoints) {
            this.CurrentPoints = CurrentPoints;
        }
    }

    [MessageContract(WrapperName = "SpendReputationPointsForUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SpendReputationPointsForUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// This is the per-user form: UserID, then Points, with the same int passing through
        /// unchecked.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int Points;

        public SpendReputationPointsForUserRequest() { }

        public SpendReputationPointsForUserRequest(string APIVersion, string SessionID, string UserID, int Points) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
            this.Points = Points;
        }
    }

    [MessageContract(WrapperName = "SpendReputationPointsForUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SpendReputationPointsForUserResponse {
        /// <summary>
        /// CurrentPoints is again the only reply value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public int CurrentPoints;

        public SpendReputationPointsForUserResponse() { }

        public SpendReputationPointsForUserResponse(int CurrentPoints) {
            this.CurrentPoints = CurrentPoints;
        }
    }

    [MessageContract(WrapperName = "TestConnection", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class TestConnectionRequest {
        /// <summary>
        /// TestConnection sends only APIVersion, with no session and no body members.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;

        public TestConnectionRequest() { }

        public TestConnectionRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [MessageContract(WrapperName = "TestConnectionResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class TestConnectionResponse {
        /// <summary>
        /// ServerTime is a DateTime body part, so it is always present in the reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public System.DateTime ServerTime;

        public TestConnectionResponse() { }

        public TestConnectionResponse(System.DateTime ServerTime) {
            this.ServerTime = ServerTime;
        }
    }

    [MessageContract(WrapperName = "UnregisterApplicationInstance", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UnregisterApplicationInstanceRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// AppInstanceID is the only body part.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AppInstanceID;

        public UnregisterApplicationInstanceRequest() { }

        public UnregisterApplicationInstanceRequest(string APIVersion, string SessionID, string AppInstanceID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.AppInstanceID = AppInstanceID;
        }
    }

    [MessageContract(WrapperName = "UnregisterApplicationInstanceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UnregisterApplicationInstanceResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public UnregisterApplicationInstanceResponse() { }
    }

    [MessageContract(WrapperName = "UpdateAccountType", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateAccountTypeRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AccountGUID;
        /// <summary>
        /// AccountType is a plain int, not an enum, so any integer value is accepted by this class
        /// and sent as is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int AccountType;

        public UpdateAccountTypeRequest() { }

        public UpdateAccountTypeRequest(string APIVersion, string SessionID, string AccountGUID, int AccountType) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.AccountGUID = AccountGUID;
            this.AccountType = AccountType;
        }
    }

    [MessageContract(WrapperName = "UpdateAccountTypeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateAccountTypeResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public UpdateAccountTypeResponse() { }
    }

    [MessageContract(WrapperName = "UpdateAccount", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateAccountRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// Account is a full IDS_Account. Its nested Parameters, Groups and Users are each left out
        /// when null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Account Account;

        public UpdateAccountRequest() { }

        public UpdateAccountRequest(string APIVersion, string SessionID, IDS_Account Account) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Account = Account;
        }
    }

    [MessageContract(WrapperName = "UpdateAccountResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateAccountResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public UpdateAccountResponse() { }
    }

    [MessageContract(WrapperName = "UpdateGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateGroupRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// The body order is GroupId, then GroupName.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GroupId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string GroupName;

        public UpdateGroupRequest() { }

        public UpdateGroupRequest(string APIVersion, string SessionID, string GroupId, string GroupName) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GroupId = GroupId;
            this.GroupName = GroupName;
        }
    }

    [MessageContract(WrapperName = "UpdateGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateGroupResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public UpdateGroupResponse() { }
    }

    [MessageContract(WrapperName = "UpdatePassword", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdatePasswordRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// NewPassword is the only body part. No current password is sent alongside it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewPassword;

        public UpdatePasswordRequest() { }

        public UpdatePasswordRequest(string APIVersion, string SessionID, string NewPassword) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.NewPassword = NewPassword;
        }
    }

    [MessageContract(WrapperName = "UpdatePasswordResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdatePasswordResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public UpdatePasswordResponse() { }
    }

    [MessageContract(WrapperName = "UpdateSpace", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateSpaceRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// This has the same shape as AddSpaceRequest. Only the wrapper name UpdateSpace differs.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Space Space;

        public UpdateSpaceRequest() { }

        public UpdateSpaceRequest(string APIVersion, string SessionID, IDS_Space Space) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Space = Space;
        }
    }

    [MessageContract(WrapperName = "UpdateSpaceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateSpaceResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public UpdateSpaceResponse() { }
    }

    [MessageContract(WrapperName = "UpdateTool", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateToolRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// This has the same shape as AddToolRequest, under the wrapper name UpdateTool.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Tool Tool;

        public UpdateToolRequest() { }

        public UpdateToolRequest(string APIVersion, string SessionID, IDS_Tool Tool) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Tool = Tool;
        }
    }

    [MessageContract(WrapperName = "UpdateToolResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateToolResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public UpdateToolResponse() { }
    }

    [MessageContract(WrapperName = "SynchronizeUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SynchronizeUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// This has the same shape as AddUserRequest and UpdateUserRequest. Only the wrapper name
        /// selects the operation.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_User User;

        public SynchronizeUserRequest() { }

        public SynchronizeUserRequest(string APIVersion, string SessionID, IDS_User User) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.User = User;
        }
    }

    [MessageContract(WrapperName = "SynchronizeUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SynchronizeUserResponse {
        /// <summary>
        /// Result is typed IDS_SynchronizeUserResult and is the only reply value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_SynchronizeUserResult Result;

        public SynchronizeUserResponse() { }

        public SynchronizeUserResponse(IDS_SynchronizeUserResult Result) {
            this.Result = Result;
        }
    }

    [MessageContract(WrapperName = "UpdateUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// User is an IDS_User part, as in AddUser and SynchronizeUser.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_User User;

        public UpdateUserRequest() { }

        public UpdateUserRequest(string APIVersion, string SessionID, IDS_User User) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.User = User;
        }
    }

    [MessageContract(WrapperName = "UpdateUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateUserResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public UpdateUserResponse() { }
    }

    [MessageContract(WrapperName = "SendActivationLink", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SendActivationLinkRequest {
        /// <summary>
        /// SendActivationLink sends APIVersion only. Its body is Username, then SpaceGUID.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Username;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string SpaceGUID;

        public SendActivationLinkRequest() { }

        public SendActivationLinkRequest(string APIVersion, string Username, string SpaceGUID) {
            this.APIVersion = APIVersion;
            this.Username = Username;
            this.SpaceGUID = SpaceGUID;
        }
    }

    [MessageContract(WrapperName = "SendActivationLinkResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SendActivationLinkResponse {
        /// <summary>
        /// Email is the single string the reply carries.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Email;

        public SendActivationLinkResponse() { }

        public SendActivationLinkResponse(string Email) {
            this.Email = Email;
        }
    }

    [MessageContract(WrapperName = "GetUsers", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetUsersRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// Filter and OrderBy are free-form strings passed through unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Filter;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string OrderBy;
        /// <summary>
        /// BatchSize and Offset are ints and always written. For example, BatchSize 25 with Offset
        /// 50 is sent as exactly those numbers, and 0 is never omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public int BatchSize;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)] public int Offset;

        public GetUsersRequest() { }

        public GetUsersRequest(string APIVersion, string SessionID, string Filter, string OrderBy, int BatchSize, int Offset) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Filter = Filter;
            this.OrderBy = OrderBy;
            this.BatchSize = BatchSize;
            this.Offset = Offset;
        }
    }

    [MessageContract(WrapperName = "GetUsersResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetUsersResponse {
        /// <summary>
        /// The field shares its type's name, PaginationResultOfUsers, and is the whole reply body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public PaginationResultOfUsers PaginationResultOfUsers;

        public GetUsersResponse() { }

        public GetUsersResponse(PaginationResultOfUsers PaginationResultOfUsers) {
            this.PaginationResultOfUsers = PaginationResultOfUsers;
        }
    }

    [MessageContract(WrapperName = "GetGroups", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetGroupsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Filter;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string OrderBy;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public int BatchSize;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)] public int Offset;
        /// <summary>
        /// FillUsers (Order 4) is the only body part GetGroupsRequest has beyond GetUsersRequest's
        /// four. It is a bool, so false is always sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)] public bool FillUsers;

        public GetGroupsRequest() { }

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

    [MessageContract(WrapperName = "GetGroupsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetGroupsResponse {
        /// <summary>
        /// PaginationResultOfGroups carries the Group items, each with Guid, Name, MemberCount and
        /// a Users array of GroupUser.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public PaginationResultOfGroups PaginationResultOfGroups;

        public GetGroupsResponse() { }

        public GetGroupsResponse(PaginationResultOfGroups PaginationResultOfGroups) {
            this.PaginationResultOfGroups = PaginationResultOfGroups;
        }
    }

    [MessageContract(WrapperName = "RefreshLicensingResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RefreshLicensingResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public RefreshLicensingResponse() { }
    }

    [MessageContract(WrapperName = "ReloadPluginsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ReloadPluginsResponse {
        /// <summary>
        /// This reply body is an empty wrapper element.
        /// </summary>
        public ReloadPluginsResponse() { }
    }

}
