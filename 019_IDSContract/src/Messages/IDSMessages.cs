// IDS wire messages (the rest of IIDSService's request/response contracts), written from 002's use
// and 047's IDS proxy; 047's Melnotro.Sdk.DxpAppServer.IDSServiceProxy holds the same messages.

using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace IDS.Contract
{
    [MessageContract(WrapperName = "ActivateUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ActivateUserResponse {
        /// <summary>
        /// The reply for ActivateUser has no body members, so its body is an empty
        /// ActivateUserResponse element in the tempuri namespace, and the only thing the caller
        /// learns is that the call came back. Every type here has DebuggerStepThrough, so the
        /// debugger steps over these constructors. Every type also has EditorBrowsable Advanced,
        /// which can hide them from code completion.
        /// </summary>
        public ActivateUserResponse() { }
    }

    [MessageContract(WrapperName = "AddIDSEventResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddIDSEventResponse {
        /// <summary>
        /// AddIDSEventResponse also declares no fields, so the wrapper is written empty and no
        /// value is read back from it.
        /// </summary>
        public AddIDSEventResponse() { }
    }

    [MessageContract(WrapperName = "AddSpaceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddSpaceResponse {
        /// <summary>
        /// Like the other empty replies, this one shows success only by returning; the message does
        /// not carry an identifier for the added space.
        /// </summary>
        public AddSpaceResponse() { }
    }

    [MessageContract(WrapperName = "AddToolResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddToolResponse {
        /// <summary>
        /// AddToolResponse returns an empty body; the tool's id is not part of this reply.
        /// </summary>
        public AddToolResponse() { }
    }

    [MessageContract(WrapperName = "AddUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserResponse {
        /// <summary>
        /// Because IsWrapped is true, this member is written as a child of the AddUserResponse
        /// wrapper element. The field name becomes the element name on the wire, so renaming the
        /// field without setting Name in the attribute changes which element is read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AddUserGUID;

        /// <summary>
        /// Leaves AddUserGUID null until a caller assigns it, so a reply built by hand reads as "no
        /// id" until filled.
        /// </summary>
        public AddUserResponse() { }

        /// <summary>
        /// Fills the single body member in one step; the parameter has the same name as the field.
        /// </summary>
        public AddUserResponse(string AddUserGUID) {
            // The this prefix selects the field; without it the parameter would be assigned to
            // itself and the field would stay null.
            this.AddUserGUID = AddUserGUID;
        }
    }

    [MessageContract(WrapperName = "AddUserToGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserToGroupResponse {
        /// <summary>
        /// This wrapper name uses the singular "User", while the next type uses "Users". Wrapper
        /// names are matched exactly, so the two reply types belong to different operations and
        /// cannot be swapped.
        /// </summary>
        public AddUserToGroupResponse() { }
    }

    [MessageContract(WrapperName = "AddUsersToGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUsersToGroupResponse {
        /// <summary>
        /// Empty reply for the plural variant; as with its singular neighbour, nothing but
        /// completion comes back.
        /// </summary>
        public AddUsersToGroupResponse() { }
    }

    [MessageContract(WrapperName = "CheckSystemLease", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CheckSystemLeaseRequest {
        /// <summary>
        /// Namespace "" writes APIVersion as an unqualified element in the SOAP header, outside the
        /// CheckSystemLease wrapper. Body members below use the tempuri namespace instead. Most
        /// requests in this document repeat this APIVersion header.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// SessionID is also a header, so it takes no Order value. With no body members, this
        /// request's wrapper element is sent empty.
        /// </summary>
        [MessageHeader(Namespace = "")] public string SessionID;

        /// <summary>
        /// Starts with both headers null; setting them one by one gives the same message as the
        /// two-argument constructor.
        /// </summary>
        public CheckSystemLeaseRequest() { }

        /// <summary>
        /// Arguments go APIVersion then SessionID. Every constructor here that takes both headers
        /// uses that order, so positional calls read the same across types.
        /// </summary>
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
        /// Present is the only value the lease check returns. An instance made with the
        /// parameterless constructor holds false, so an unset field and a false answer look the
        /// same to code reading it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public bool Present;

        public CheckSystemLeaseResponse() { }

        /// <summary>
        /// Wraps a single bool; passing true is the only way to build a positive reply without
        /// assigning the field afterwards.
        /// </summary>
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
        /// GroupName is the one body member, at Order 0, inside the CreateGroup wrapper; the two
        /// headers stay outside that wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GroupName;

        public CreateGroupRequest() { }

        /// <summary>
        /// Parameters follow wire layout: headers first, then body members in Order sequence. The
        /// same layout holds for every multi-argument constructor in this document.
        /// </summary>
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
        /// NewGUID is typed as string. Nothing in this type checks that it parses as a GUID, so a
        /// caller needing a Guid must convert it and handle bad text itself.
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
        /// OrganisationGUID has Order 0 and GroupName has Order 1, so the organisation element is
        /// written first. Swapping the Order values would change the XML sequence the other side
        /// reads.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string OrganisationGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string GroupName;

        public CreateGroupInAccountRequest() { }

        /// <summary>
        /// The constructor takes the organisation before the name, matching the Order values. Both
        /// are strings, so a swapped pair compiles but sends the wrong values.
        /// </summary>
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
        /// <summary>
        /// Same single NewGUID member as CreateGroupResponse, but under its own wrapper name, so
        /// one reply type cannot stand in for the other.
        /// </summary>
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
        /// CreateNewUser sends only the APIVersion header and no SessionID, so this request is
        /// built without any session.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// NewUser is an IDS_CreateUser value written as one body element. How its own fields
        /// appear inside that element is set by IDS_CreateUser, not here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_CreateUser NewUser;

        public CreateNewUserRequest() { }

        /// <summary>
        /// The API version comes first, then the user data; there is no session argument to supply.
        /// </summary>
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
        /// Returns the new user's id as text under the CreateNewUserResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewGUID;

        public CreateNewUserResponse() { }

        public CreateNewUserResponse(string NewGUID) {
            this.NewGUID = NewGUID;
        }
    }

    [MessageContract(WrapperName = "CreateNewUserSilent", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateNewUserSilentRequest {
        /// <summary>
        /// Carries exactly the same header and body as CreateNewUserRequest; only the wrapper name
        /// CreateNewUserSilent tells the two operations apart on the wire.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_CreateUser NewUser;

        public CreateNewUserSilentRequest() { }

        /// <summary>
        /// Same argument list as the non-silent constructor, so picking the wrong type still
        /// compiles and sends the other operation.
        /// </summary>
        public CreateNewUserSilentRequest(string APIVersion, IDS_CreateUser NewUser) {
            this.APIVersion = APIVersion;
            this.NewUser = NewUser;
        }
    }

    [MessageContract(WrapperName = "CreateNewUserSilentResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateNewUserSilentResponse {
        /// <summary>
        /// The member is also named NewGUID, as in the non-silent reply, so code reading either
        /// reply uses the same field name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewGUID;

        public CreateNewUserSilentResponse() { }

        public CreateNewUserSilentResponse(string NewGUID) {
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
        /// UserID names the target user in the body, while the session header identifies the
        /// caller's session; the request carries both.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;

        public DeactivateUserRequest() { }

        /// <summary>
        /// Three strings in header-then-body order; the compiler cannot catch a session id and user
        /// id passed the wrong way round.
        /// </summary>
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
        /// Deactivation returns nothing in its body.
        /// </summary>
        public DeactivateUserResponse() { }
    }

    [MessageContract(WrapperName = "DeleteGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeleteGroupRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// The member is spelled GroupId, with a lowercase d. XML element names are case-sensitive,
        /// so this exact spelling is what goes on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GroupId;

        public DeleteGroupRequest() { }

        /// <summary>
        /// Argument order is version, session, then the group to delete.
        /// </summary>
        public DeleteGroupRequest(string APIVersion, string SessionID, string GroupId) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GroupId = GroupId;
        }
    }

    [MessageContract(WrapperName = "DeleteGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeleteGroupResponse {
        /// <summary>
        /// No value comes back from deleting a group; completion is the only signal.
        /// </summary>
        public DeleteGroupResponse() { }
    }

    [MessageContract(WrapperName = "DeleteUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeleteUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// Same shape as DeactivateUserRequest, a session header plus UserID. Only the wrapper name
        /// DeleteUser differs, so building the wrong request type sends a different operation.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;

        public DeleteUserRequest() { }

        /// <summary>
        /// Strings in header-then-body order, the same as the deactivate constructor above.
        /// </summary>
        public DeleteUserRequest(string APIVersion, string SessionID, string UserID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
        }
    }

    [MessageContract(WrapperName = "DeleteUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeleteUserResponse {
        /// <summary>
        /// Empty reply for user deletion.
        /// </summary>
        public DeleteUserResponse() { }
    }

    [MessageContract(WrapperName = "GainReputationPoints", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GainReputationPointsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// AccountID is Order 0 and Points is Order 1. This account variant targets an account,
        /// while GainReputationPointsForUserRequest below sends UserID in the same slot.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AccountID;
        /// <summary>
        /// Points is a 32-bit int, so a single request can carry at most 2147483647. Nothing in
        /// this type rejects zero or negative values.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int Points;

        public GainReputationPointsRequest() { }

        /// <summary>
        /// The account id comes before the points, matching the Order values.
        /// </summary>
        public GainReputationPointsRequest(string APIVersion, string SessionID, string AccountID, int Points) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.AccountID = AccountID;
            this.Points = Points;
        }
    }

    [MessageContract(WrapperName = "GainReputationPointsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GainReputationPointsResponse {
        /// <summary>
        /// CurrentPoints is the single int in the reply. An instance built empty holds 0, which
        /// cannot be told apart from a real zero.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public int CurrentPoints;

        public GainReputationPointsResponse() { }

        public GainReputationPointsResponse(int CurrentPoints) {
            this.CurrentPoints = CurrentPoints;
        }
    }

    [MessageContract(WrapperName = "GainReputationPointsForUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GainReputationPointsForUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// Order 0 here is UserID instead of AccountID. The two gain requests differ only in this
        /// member and their wrapper names.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;
        /// <summary>
        /// Same int range as the account variant, from -2147483648 to 2147483647, with no check in
        /// this type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int Points;

        public GainReputationPointsForUserRequest() { }

        /// <summary>
        /// Same positional layout as the account variant, with a user id in the third position.
        /// </summary>
        public GainReputationPointsForUserRequest(string APIVersion, string SessionID, string UserID, int Points) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
            this.Points = Points;
        }
    }

    [MessageContract(WrapperName = "GainReputationPointsForUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GainReputationPointsForUserResponse {
        /// <summary>
        /// Identical in shape to GainReputationPointsResponse, but under the ForUser wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public int CurrentPoints;

        public GainReputationPointsForUserResponse() { }

        public GainReputationPointsForUserResponse(int CurrentPoints) {
            this.CurrentPoints = CurrentPoints;
        }
    }

    [MessageContract(WrapperName = "GetAccountInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetAccountInfoRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// This request has headers only. No account is named in the body, so the session header is
        /// the only value sent that can select one.
        /// </summary>
        [MessageHeader(Namespace = "")] public string SessionID;

        public GetAccountInfoRequest() { }

        /// <summary>
        /// Takes just the two header values; there is nothing to put in the body.
        /// </summary>
        public GetAccountInfoRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [MessageContract(WrapperName = "GetAccountInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetAccountInfoResponse {
        /// <summary>
        /// AccountDetails is an IDS_Account. UpdateAccountRequest sends the same type, so a value
        /// read here has the shape that the update expects.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Account AccountDetails;

        public GetAccountInfoResponse() { }

        /// <summary>
        /// Wraps the account value as received, in one field.
        /// </summary>
        public GetAccountInfoResponse(IDS_Account AccountDetails) {
            this.AccountDetails = AccountDetails;
        }
    }

    [MessageContract(WrapperName = "GetAccountUsersCount", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetAccountUsersCountRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// Like GetAccountInfoRequest, this request has only the two headers and an empty wrapper.
        /// </summary>
        [MessageHeader(Namespace = "")] public string SessionID;

        public GetAccountUsersCountRequest() { }

        public GetAccountUsersCountRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [MessageContract(WrapperName = "GetAccountUsersCountResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetAccountUsersCountResponse {
        /// <summary>
        /// ActiveUsersCount is written first, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public int ActiveUsersCount;
        /// <summary>
        /// TotalUsersCount follows at Order 1. Both counts are 0 in an instance built with the
        /// parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int TotalUsersCount;

        public GetAccountUsersCountResponse() { }

        /// <summary>
        /// Parameters match Order. For example, (3, 10) sets ActiveUsersCount to 3 and
        /// TotalUsersCount to 10. Swapping the arguments swaps the counts silently, since both are
        /// int.
        /// </summary>
        public GetAccountUsersCountResponse(int ActiveUsersCount, int TotalUsersCount) {
            this.ActiveUsersCount = ActiveUsersCount;
            this.TotalUsersCount = TotalUsersCount;
        }
    }

    [MessageContract(WrapperName = "GetClientAccessLicenses", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetClientAccessLicensesRequest {
        /// <summary>
        /// The license list request sends only APIVersion, with no session header and no body
        /// member.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;

        public GetClientAccessLicensesRequest() { }

        /// <summary>
        /// The only value to supply is the API version.
        /// </summary>
        public GetClientAccessLicensesRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [MessageContract(WrapperName = "GetClientAccessLicensesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetClientAccessLicensesResponse {
        /// <summary>
        /// The body member has the type _TAccessLicenseList, and its element layout comes from that
        /// type; the element itself is named AccessLicenses.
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
        /// Like the license request, this one is just the APIVersion header around an empty
        /// wrapper.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;

        public GetFeaturesBundlesRequest() { }

        public GetFeaturesBundlesRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [MessageContract(WrapperName = "GetFeaturesBundlesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetFeaturesBundlesResponse {
        /// <summary>
        /// The field's type is _TFeaureBundleList, spelled exactly as shown, while the wire element
        /// is named Bundles after the field.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public _TFeaureBundleList Bundles;

        public GetFeaturesBundlesResponse() { }

        public GetFeaturesBundlesResponse(_TFeaureBundleList Bundles) {
            this.Bundles = Bundles;
        }
    }

    [MessageContract(WrapperName = "GetLicensesInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetLicensesInfoRequest {
        /// <summary>
        /// Another request with only the version header and no session.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;

        public GetLicensesInfoRequest() { }

        public GetLicensesInfoRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [MessageContract(WrapperName = "GetLicensesInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetLicensesInfoResponse {
        /// <summary>
        /// LicensesInfo carries one IDS_LicensesInfo value as the whole reply body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_LicensesInfo LicensesInfo;

        public GetLicensesInfoResponse() { }

        public GetLicensesInfoResponse(IDS_LicensesInfo LicensesInfo) {
            this.LicensesInfo = LicensesInfo;
        }
    }

    [MessageContract(WrapperName = "GetLicensesMappingResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetLicensesMappingResponse {
        /// <summary>
        /// Mappings, of type _TFeaturesMappingList, is the single Order 0 member of this reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public _TFeaturesMappingList Mappings;

        public GetLicensesMappingResponse() { }

        public GetLicensesMappingResponse(_TFeaturesMappingList Mappings) {
            this.Mappings = Mappings;
        }
    }

    [MessageContract(WrapperName = "GetSessionInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetSessionInfoRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// Only the two headers go out; the session being asked about is the one named in the
        /// SessionID header.
        /// </summary>
        [MessageHeader(Namespace = "")] public string SessionID;

        public GetSessionInfoRequest() { }

        public GetSessionInfoRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [MessageContract(WrapperName = "GetSessionInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetSessionInfoResponse {
        /// <summary>
        /// The session query replies with an IDS_LoginResult, so its content has whatever shape
        /// that type serializes.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_LoginResult LoginResult;

        public GetSessionInfoResponse() { }

        public GetSessionInfoResponse(IDS_LoginResult LoginResult) {
            this.LoginResult = LoginResult;
        }
    }

    [MessageContract(WrapperName = "GetSpace", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetSpaceRequest {
        /// <summary>
        /// GetSpace sends no session header; the space is chosen by the SpaceID in the body alone.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string SpaceID;

        public GetSpaceRequest() { }

        /// <summary>
        /// Version first, then the space id.
        /// </summary>
        public GetSpaceRequest(string APIVersion, string SpaceID) {
            this.APIVersion = APIVersion;
            this.SpaceID = SpaceID;
        }
    }

    [MessageContract(WrapperName = "GetSpaceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetSpaceResponse {
        /// <summary>
        /// Space is the single IDS_Space member, the same type that UpdateSpaceRequest sends.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Space Space;

        public GetSpaceResponse() { }

        public GetSpaceResponse(IDS_Space Space) {
            this.Space = Space;
        }
    }

    [MessageContract(WrapperName = "GetSpaceByDomain", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetSpaceByDomainRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// Domain is a plain string. Unlike GetSpaceRequest, this lookup also sends a SessionID
        /// header.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Domain;

        public GetSpaceByDomainRequest() { }

        /// <summary>
        /// Version, session, then the domain to look up.
        /// </summary>
        public GetSpaceByDomainRequest(string APIVersion, string SessionID, string Domain) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Domain = Domain;
        }
    }

    [MessageContract(WrapperName = "GetSpaceByDomainResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetSpaceByDomainResponse {
        /// <summary>
        /// Same member name and IDS_Space type as GetSpaceResponse, under a different wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Space Space;

        public GetSpaceByDomainResponse() { }

        public GetSpaceByDomainResponse(IDS_Space Space) {
            this.Space = Space;
        }
    }

    [MessageContract(WrapperName = "GetTool", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetToolRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// GetTool, like GetSpace, has no session header; ToolID in the body selects the tool.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string ToolID;

        public GetToolRequest() { }

        /// <summary>
        /// Version first, then the tool id.
        /// </summary>
        public GetToolRequest(string APIVersion, string ToolID) {
            this.APIVersion = APIVersion;
            this.ToolID = ToolID;
        }
    }

    [MessageContract(WrapperName = "GetToolResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetToolResponse {
        /// <summary>
        /// Tool is an IDS_Tool, the same type that UpdateToolRequest sends.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Tool Tool;

        public GetToolResponse() { }

        public GetToolResponse(IDS_Tool Tool) {
            this.Tool = Tool;
        }
    }

    [MessageContract(WrapperName = "GetTools", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetToolsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// GetTools takes a SpaceID rather than a tool id, and sends no session header.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string SpaceID;

        public GetToolsRequest() { }

        public GetToolsRequest(string APIVersion, string SpaceID) {
            this.APIVersion = APIVersion;
            this.SpaceID = SpaceID;
        }
    }

    [MessageContract(WrapperName = "GetToolsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetToolsResponse {
        /// <summary>
        /// Tools is one IDS_Tools value holding the result set; any list inside it is defined by
        /// that type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Tools Tools;

        public GetToolsResponse() { }

        public GetToolsResponse(IDS_Tools Tools) {
            this.Tools = Tools;
        }
    }

    [MessageContract(WrapperName = "GetUserIDBySession", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetUserIDBySessionRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// Only headers go out; the session whose user is wanted travels in SessionID.
        /// </summary>
        [MessageHeader(Namespace = "")] public string SessionID;

        public GetUserIDBySessionRequest() { }

        public GetUserIDBySessionRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [MessageContract(WrapperName = "GetUserIDBySessionResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class GetUserIDBySessionResponse {
        /// <summary>
        /// UserGUID is the only value returned, as a string; a null field means nothing was
        /// assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserGUID;

        public GetUserIDBySessionResponse() { }

        public GetUserIDBySessionResponse(string UserGUID) {
            this.UserGUID = UserGUID;
        }
    }

    [MessageContract(WrapperName = "LogoutResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class LogoutResponse {
        /// <summary>
        /// LogoutResponse is empty.
        /// </summary>
        public LogoutResponse() { }
    }

    [MessageContract(WrapperName = "LogoutUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class LogoutUserResponse {
        /// <summary>
        /// LogoutUserResponse is also empty, but under a separate wrapper name from LogoutResponse,
        /// so each matches a different operation.
        /// </summary>
        public LogoutUserResponse() { }
    }

    [MessageContract(WrapperName = "QueryApplicationInstancesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class QueryApplicationInstancesResponse {
        /// <summary>
        /// QueryResult holds an IDS_QueryAppInstances value as the whole reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_QueryAppInstances QueryResult;

        public QueryApplicationInstancesResponse() { }

        public QueryApplicationInstancesResponse(IDS_QueryAppInstances QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [MessageContract(WrapperName = "QueryGroupDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class QueryGroupDetailsResponse {
        /// <summary>
        /// The member name QueryResult is shared with QueryApplicationInstancesResponse, but the
        /// type here is IDS_QueryGroups, so code handling both must not assume one shape.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_QueryGroups QueryResult;

        public QueryGroupDetailsResponse() { }

        public QueryGroupDetailsResponse(IDS_QueryGroups QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [MessageContract(WrapperName = "RegisterApplicationInstanceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RegisterApplicationInstanceResponse {
        /// <summary>
        /// Registering an application instance returns an empty body.
        /// </summary>
        public RegisterApplicationInstanceResponse() { }
    }

    [MessageContract(WrapperName = "RemoveUserFromGroupsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RemoveUserFromGroupsResponse {
        /// <summary>
        /// RemoveUserFromGroupsResponse is empty. Its name, with singular user and plural groups,
        /// differs from RemoveUsersFromGroupResponse below, and wrapper names must match exactly.
        /// </summary>
        public RemoveUserFromGroupsResponse() { }
    }

    [MessageContract(WrapperName = "ResetPassword", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ResetPasswordRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// ResetPassword has no session header. The user is named by Username at Order 0 and
        /// SpaceGUID at Order 1 in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Username;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string SpaceGUID;

        public ResetPasswordRequest() { }

        /// <summary>
        /// All three arguments are strings, so the username must come before the space GUID or the
        /// values land in the wrong elements.
        /// </summary>
        public ResetPasswordRequest(string APIVersion, string Username, string SpaceGUID) {
            this.APIVersion = APIVersion;
            this.Username = Username;
            this.SpaceGUID = SpaceGUID;
        }
    }

    [MessageContract(WrapperName = "ResetPasswordResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ResetPasswordResponse {
        /// <summary>
        /// Email is returned as a plain string and is the only member of the reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Email;

        public ResetPasswordResponse() { }

        public ResetPasswordResponse(string Email) {
            this.Email = Email;
        }
    }

    [MessageContract(WrapperName = "RemoveToolResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RemoveToolResponse {
        /// <summary>
        /// Removing a tool sends back an empty body.
        /// </summary>
        public RemoveToolResponse() { }
    }

    [MessageContract(WrapperName = "RemoveUsersFromGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RemoveUsersFromGroupRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GroupId;
        /// <summary>
        /// UserIds is one string, not a list, so several ids must be packed into it in whatever
        /// form the other side reads. This type does no splitting or joining.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string UserIds;

        public RemoveUsersFromGroupRequest() { }

        /// <summary>
        /// Four strings: version, session, group, then the packed user ids; the order follows the
        /// headers and the Order values.
        /// </summary>
        public RemoveUsersFromGroupRequest(string APIVersion, string SessionID, string GroupId, string UserIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GroupId = GroupId;
            this.UserIds = UserIds;
        }
    }

    [MessageContract(WrapperName = "RemoveUsersFromGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RemoveUsersFromGroupResponse {
        /// <summary>
        /// Empty reply for the bulk removal.
        /// </summary>
        public RemoveUsersFromGroupResponse() { }
    }

    [MessageContract(WrapperName = "ResetPasswordFinalize", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ResetPasswordFinalizeRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        /// <summary>
        /// NewPassword, Token and UserGUID are written at Order 0, 1 and 2. There is no session
        /// header, so these three body values are everything the request sends besides APIVersion.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewPassword;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string Token;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string UserGUID;

        public ResetPasswordFinalizeRequest() { }

        /// <summary>
        /// All four parameters are strings, so the compiler cannot catch a swapped token and
        /// password. Positional calls must follow this exact order.
        /// </summary>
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
        /// Finalizing a reset returns an empty body.
        /// </summary>
        public ResetPasswordFinalizeResponse() { }
    }

    [MessageContract(WrapperName = "SpendReputationPoints", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class SpendReputationPointsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// Mirrors GainReputationPointsRequest field for field; only the wrapper name
        /// SpendReputationPoints selects spending rather than gaining.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AccountID;
        /// <summary>
        /// Same int type and range as the gain request; nothing here limits the value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int Points;

        public SpendReputationPointsRequest() { }

        /// <summary>
        /// Arguments follow the gain constructor's order, so the two can be swapped only by
        /// changing the type name.
        /// </summary>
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
        /// Same single CurrentPoints member as the gain replies, under the
        /// SpendReputationPointsResponse wrapper.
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
        /// UserID replaces AccountID at Order 0, just as in the gain-for-user request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int Points;

        public SpendReputationPointsForUserRequest() { }

        /// <summary>
        /// Version, session, user, then points.
        /// </summary>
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
        /// Same shape as the other three reputation replies, told apart only by the wrapper name.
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
        /// TestConnection sends only APIVersion and no session header, so it can be built before
        /// any session id is known.
        /// </summary>
        [MessageHeader(Namespace = "")] public string APIVersion;

        public TestConnectionRequest() { }

        /// <summary>
        /// The API version is the only input.
        /// </summary>
        public TestConnectionRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [MessageContract(WrapperName = "TestConnectionResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class TestConnectionResponse {
        /// <summary>
        /// ServerTime is a System.DateTime. An instance built empty holds DateTime.MinValue, and
        /// the value's Kind affects how its time zone is written in the XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public System.DateTime ServerTime;

        public TestConnectionResponse() { }

        /// <summary>
        /// Stores the time value as passed, including its Kind.
        /// </summary>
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
        /// AppInstanceID names the instance to unregister and is the only body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AppInstanceID;

        public UnregisterApplicationInstanceRequest() { }

        /// <summary>
        /// Version, session, then the instance id.
        /// </summary>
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
        /// Unregistering returns an empty body.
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
        /// AccountType is sent as a plain int rather than an enum, so any int value passes through
        /// this type unchecked.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public int AccountType;

        public UpdateAccountTypeRequest() { }

        /// <summary>
        /// The GUID string precedes the int type code, matching Order 0 and 1.
        /// </summary>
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
        /// Empty reply for the type change.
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
        /// Account is an IDS_Account, the same type that GetAccountInfoResponse returns in
        /// AccountDetails.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Account Account;

        public UpdateAccountRequest() { }

        /// <summary>
        /// Version, session, then the whole account value.
        /// </summary>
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
        /// The account update returns no data.
        /// </summary>
        public UpdateAccountResponse() { }
    }

    [MessageContract(WrapperName = "UpdateGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateGroupRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GroupId;
        /// <summary>
        /// GroupId at Order 0 selects the group, and GroupName at Order 1 carries the name to
        /// store.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string GroupName;

        public UpdateGroupRequest() { }

        /// <summary>
        /// All strings in wire order; passing the name before the id compiles but swaps the two
        /// elements.
        /// </summary>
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
        /// Empty reply for the group update.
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
        /// NewPassword is the only body member. No user id is sent, only the session header
        /// alongside the new password.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewPassword;

        public UpdatePasswordRequest() { }

        /// <summary>
        /// Version, session, then the new password.
        /// </summary>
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
        /// Empty reply for the password change.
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
        /// Space is an IDS_Space, matching the type returned by GetSpaceResponse and
        /// GetSpaceByDomainResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Space Space;

        public UpdateSpaceRequest() { }

        /// <summary>
        /// Version, session, then the space value to send.
        /// </summary>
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
        /// Empty reply for the space update.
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
        /// Tool is an IDS_Tool, the same type that GetToolResponse returns.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Tool Tool;

        public UpdateToolRequest() { }

        /// <summary>
        /// Version, session, then the tool value.
        /// </summary>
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
        /// Empty reply for the tool update.
        /// </summary>
        public UpdateToolResponse() { }
    }

    [MessageContract(WrapperName = "UpdateUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        /// <summary>
        /// User is an IDS_User, written as a single body element whose inner layout comes from that
        /// type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_User User;

        public UpdateUserRequest() { }

        /// <summary>
        /// Version, session, then the user value, following the same layout as the other update
        /// constructors.
        /// </summary>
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
        /// UpdateUserResponse is empty, so completing the call is the only result the caller gets.
        /// </summary>
        public UpdateUserResponse() { }
    }

}
