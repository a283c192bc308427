/*
 * Exposes the identity service's WCF operations, each of which unwraps its request, runs guard
 * calls inherited from DBManager and hands the work to a matching Do method of that base class,
 * wrapping any result in the operation's response type. The guards run in a fixed order: API
 * version first, then the session ID, then, where needed, an admin role check. The admin checks
 * take no arguments, so they can only judge the caller that the session check has set up in the
 * per-call Request state. Operations that must work before a session exists skip the session
 * check. A few licensing operations return values built in place, and two operations resolve an
 * IIDSHelper from a Unity container.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using IDS.Classes;
using IDS.Contract;
using IDS.Interfaces;
using Unity;

namespace IDS
{
    // One instance per call, as WCF gives a binding without sessions: Request holds the caller's session and user,
    // and Mono's default (PerSession) hands the instance on to the next call, which would then act as that caller.
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class IDSPipeService : DBManager, IIDSService
    {

        public ActivateUserResponse ActivateUser(ActivateUserRequest request)
        {
            // The version is checked before anything else, even when no session ID is supplied, so
            // an old client is turned away before any activation work starts.
            ValidateApiVersion(request.APIVersion);
            // A user awaiting activation activates the account from the activation mail, without a session;
            // any other user is activated by an account administrator (DoActivateUser checks which).
            if (!string.IsNullOrEmpty(request.SessionID))
            {
                ValidateSessionGUID(request.SessionID);
                SecureAccountAdminIDSWebMethod();
            }
            // NewPassword and ProfilePicture go straight to DoActivateUser. The response carries
            // no data, so the client learns of success only by the call returning normally.
            DoActivateUser(request.UserID, request.NewPassword, request.ProfilePicture);
            return new ActivateUserResponse();
        }

        /// <summary>
        /// Any valid session may record an event; there is no admin check. The event is tied to the
        /// session ID and not to a user ID.
        /// </summary>
        public AddIDSEventResponse AddIDSEvent(AddIDSEventRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            DoAddIDSEvent(request.SessionID, request.EventKind);
            return new AddIDSEventResponse();
        }

        public AddSpaceResponse AddSpace(AddSpaceRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // The admin check must come after ValidateSessionGUID. Having no arguments, it can
            // only ask about the caller that the session check has already identified from the
            // request.
            SecureAccountAdminIDSWebMethod();
            DoAddSpace(request.Space);
            return new AddSpaceResponse();
        }

        public AddToolResponse AddTool(AddToolRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoAddTool(request.Tool);
            return new AddToolResponse();
        }

        /// <summary>
        /// Unlike the other add operations, this returns what DoAddUser produced, so the caller
        /// receives the user as the base class handled it.
        /// </summary>
        public AddUserResponse AddUser(AddUserRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            var user = DoAddUser(request.User);

            return new AddUserResponse(user);
        }

        public AddUserSpaceMembershipsResponse AddUserSpaceMemberships(AddUserSpaceMembershipsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoAddUserSpaceMemberships(request.SpaceIds, request.UserId);
            return new AddUserSpaceMembershipsResponse();
        }

        /// <summary>
        /// This takes a single user and a single group, and it is the only group-membership call
        /// here that also forwards a TaskId.
        /// </summary>
        public AddUserToGroupResponse AddUserToGroup(AddUserToGroupRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoAddUserToGroup(request.UserId, request.GroupId,request.TaskId);
            return new AddUserToGroupResponse();
        }

        /// <summary>
        /// This takes many users and one group; AddUserToGroups below has the reverse shape, one
        /// user and many groups.
        /// </summary>
        public AddUsersToGroupResponse AddUsersToGroup(AddUsersToGroupRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoAddUsersToGroup(request.UserIds, request.GroupId);
            return new AddUsersToGroupResponse();
        }

        public AddUserToGroupsResponse AddUserToGroups(AddUserToGroupsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoAddUserToGroups(request.UserId, request.GroupIds);
            return new AddUserToGroupsResponse();
        }

        /// <summary>
        /// Any valid session may ask, with no admin check. The boolean from DoCheckSystemLease is
        /// passed back unchanged.
        /// </summary>
        public CheckSystemLeaseResponse CheckSystemLease(CheckSystemLeaseRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            var isOk = DoCheckSystemLease();
            return new CheckSystemLeaseResponse(isOk);
        }

        /// <summary>
        /// No account ID is taken from the request, so DoCreateGroup must place the group using
        /// per-call state, unlike CreateGroupInAccount below.
        /// </summary>
        public CreateGroupResponse CreateGroup(CreateGroupRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            var response = DoCreateGroup(request.GroupName);
            return new CreateGroupResponse(response);
        }

        /// <summary>
        /// The target account is named by OrganisationGUID in the request, and the guard is
        /// SecureMelnotroAdminIDSWebMethod rather than the account-admin check.
        /// </summary>
        public CreateGroupInAccountResponse CreateGroupInAccount(CreateGroupInAccountRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureMelnotroAdminIDSWebMethod();
            var response = DoCreateGroupInAccount(request.OrganisationGUID, request.GroupName);
            return new CreateGroupInAccountResponse(response);
        }

        /// <summary>
        /// No session is needed. This and CreateNewUserSilent both call DoCreateNewUser and differ
        /// only in the boolean: false here, true there.
        /// </summary>
        public CreateNewUserResponse CreateNewUser(CreateNewUserRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            var userGuid = DoCreateNewUser(request.NewUser, false);
            return new CreateNewUserResponse(userGuid);
        }

        public CreateNewUserSilentResponse CreateNewUserSilent(CreateNewUserSilentRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            var userGuid = DoCreateNewUser(request.NewUser, true);
            return new CreateNewUserSilentResponse(userGuid);
        }

        /// <summary>
        /// DeactivateUser and DeleteUser share DoDeactivateUser, with the flag false here and true
        /// in DeleteUser. A change to that method affects both operations.
        /// </summary>
        public DeactivateUserResponse DeactivateUser(DeactivateUserRequest request)
        {

            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoDeactivateUser(request.UserID, false);
            return new DeactivateUserResponse();
        }

        public DeleteGroupResponse DeleteGroup(DeleteGroupRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoDeleteGroup(request.GroupId);
            return new DeleteGroupResponse();
        }

        public DeleteUserResponse DeleteUser(DeleteUserRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            // Passing true is the only thing that separates this operation from DeactivateUser.
            DoDeactivateUser(request.UserID, true);
            return new DeleteUserResponse();
        }

        /// <summary>
        /// Reputation can be changed by account ID here or by user ID in the next method. Both use
        /// the SecureMelnotroAdminIDSWebMethod guard, as do the two SpendReputationPoints
        /// operations further down.
        /// </summary>
        public GainReputationPointsResponse GainReputationPoints(GainReputationPointsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureMelnotroAdminIDSWebMethod();
            var result = DoGainReputationPoints(request.AccountID, request.Points);
            return new GainReputationPointsResponse(result);
        }

        public GainReputationPointsForUserResponse GainReputationPointsForUser(
            GainReputationPointsForUserRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureMelnotroAdminIDSWebMethod();
            var result = DoGainReputationPointsForUser(request.UserID, request.Points);
            return new GainReputationPointsForUserResponse(result);
        }

        /// <summary>
        /// DoGetAccountInfo takes no argument, so the account it reports comes from per-call state
        /// and not from the request.
        /// </summary>
        public GetAccountInfoResponse GetAccountInfo(GetAccountInfoRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            var accountInfo = DoGetAccountInfo();
            return new GetAccountInfoResponse(accountInfo);
        }

        public GetAccountUsersCountResponse GetAccountUsersCount(GetAccountUsersCountRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // This is filled by the out parameter. The response constructor takes the limit first
            // and the count second, so a limit of 50 with 12 users gives (50, 12).
            int usersLimit;
            var usersCount = DoGetOrganisationUsersCount(out usersLimit);
            return new GetAccountUsersCountResponse(usersLimit, usersCount);
        }

        public GetLicensesInfoResponse GetLicensesInfo(GetLicensesInfoRequest request)
        {
            // The record is built here and the request is never read. No version or session check
            // runs before it is returned.
            var licensesInfoStub =
                new IDS_LicensesInfo()
                {
                    UserCount = 200,
                    HasInfiniteLicenses = true,
                    Success = true,
                    TransactorName = "Melnotro Group",
                    SerialNumbers = "SERIAL_NUMBER_1,SERIAL_NUMBER_2",
                    LicenseGUIDs = "LICENSE_GUID_1,LICENSE_GUID_2",
                };
            return new GetLicensesInfoResponse(licensesInfoStub);
        }

        public GetSessionInfoResponse GetSessionInfo(GetSessionInfoRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            // The session ID goes to DoGetSessionInfo directly, without first passing through
            // ValidateSessionGUID.
            var sessionInfo = DoGetSessionInfo(request.SessionID);
            return new GetSessionInfoResponse(sessionInfo);
        }

        public GetSpaceResponse GetSpace(GetSpaceRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            // Space and tool lookups by ID run with only the version check. GetSpaceByDomain below
            // also needs a valid session.
            var space = DoGetSpace(request.SpaceID);
            return new GetSpaceResponse(space);
        }

        public GetSpaceByDomainResponse GetSpaceByDomain(GetSpaceByDomainRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            var space = DoGetSpaceByDomain(request.Domain);
            return new GetSpaceByDomainResponse(space);
        }

        public GetToolResponse GetTool(GetToolRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            var tool = DoGetTool(request.ToolID);
            return new GetToolResponse(tool);
        }

        public GetToolsResponse GetTools(GetToolsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            // The tools are listed for the SpaceID given in the request, with no session check.
            var tools = DoGetTools(request.SpaceID);
            return new GetToolsResponse(tools);
        }

        public GetUserIDBySessionResponse GetUserIDBySession(GetUserIDBySessionRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // The session ID is first validated and then looked up again to get its user ID.
            return new GetUserIDBySessionResponse(DoGetUserIDBySession(request.SessionID));
        }

        public GetUserInfoResponse GetUserInfo(GetUserInfoRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // The user comes from Request.CurrentUserGuid and not from the request body, so this
            // returns the caller's own record. QueryFullUserDetails reads a user chosen by ID,
            // under the account-admin check.
            var user = DoGetUserInfo(Request.CurrentUserGuid);
            return new GetUserInfoResponse(user);
        }

        public GetUserSpacesResponse GetUserSpaces(GetUserSpacesRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            var spaces = DoGetUserSpaces();
            return new GetUserSpacesResponse(spaces);
        }

        public LoginResponse Login(LoginRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            // There is no session yet. OnLogin runs on the result before it is wrapped;
            // LoginOnBehalf and GetServerFeatures repeat the same DoLogin-then-OnLogin pair.
            var loginResult = DoLogin(request.Username, request.Password, request.SecureLogin);
            OnLogin(loginResult);
            return new LoginResponse(loginResult);
        }

        public LoginOnBehalfResponse LoginOnBehalf(LoginOnBehalfRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureMelnotroAdminIDSWebMethod();
            // This starts a login for another user chosen by GUID, so a valid session and
            // SecureMelnotroAdminIDSWebMethod are both required first.
            var loginResult = DoLoginOnBehalf(request.UserGUID);
            OnLogin(loginResult);
            return new LoginOnBehalfResponse(loginResult);
        }

        public LogoutResponse Logout(LogoutRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // DoLogoff runs before OnLogoff, both with the caller's own session ID, which was
            // validated just before.
            DoLogoff(request.SessionID);
            OnLogoff(request.SessionID);
            return new LogoutResponse();
        }

        public LogoutUserResponse LogoutUser(LogoutUserRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            // This ends another user's session by user ID, which is why the account-admin check
            // applies here and not in Logout.
            DoLogoutUser(request.UserID);
            return new LogoutUserResponse();
        }

        public QueryAccountDetailsResponse QueryAccountDetails(QueryAccountDetailsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // Filter, BatchSize and RecordLocator are passed unchanged to the Do method, which
            // does the filtering and paging. The other Query operations follow the same pattern.
            var details = DoQueryAccountDetails(request.Filter, request.BatchSize, request.RecordLocator);
            return new QueryAccountDetailsResponse(details);
        }

        public QueryApplicationInstanceOwnerAccountIDResponse QueryApplicationInstanceOwnerAccountID(
            QueryApplicationInstanceOwnerAccountIDRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            // There is no session check; the owner account is looked up from the application
            // instance ID alone.
            var response = DoQueryApplicationInstanceOwnerAccountID(request.AppInstanceID);
            return new QueryApplicationInstanceOwnerAccountIDResponse(response);
        }

        public QueryApplicationInstancesResponse QueryApplicationInstances(QueryApplicationInstancesRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // The organisation is taken from Request.CurrentOrganisationGuid, so the listing is
            // for the caller's organisation whatever the request holds.
            var appInstances = DoQueryApplicationInstances(Request.CurrentOrganisationGuid, request.BatchSize,
                                                           request.RecordLocator);
            return new QueryApplicationInstancesResponse(appInstances);
        }

        public QueryFullUserDetailsResponse QueryFullUserDetails(QueryFullUserDetailsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            var user = DoQueryFullUserDetails(request.UserID);
            return new QueryFullUserDetailsResponse(user);
        }

        public QueryGroupDetailsResponse QueryGroupDetails(QueryGroupDetailsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            var details = DoQueryGroupDetails(request.Filter, request.BatchSize, request.RecordLocator);
            return new QueryGroupDetailsResponse(details);
        }

        public QueryGroupMembershipDetailsResponse QueryGroupMembershipDetails(
            QueryGroupMembershipDetailsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            var memberships = DoQueryGroupMembershipDetails(request.Filter, request.BatchSize, request.RecordLocator);
            return new QueryGroupMembershipDetailsResponse(memberships);
        }

        public QueryUsersDetailsResponse QueryUsersDetails(QueryUsersDetailsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            var usersInfo = DoQueryUsersDetails(request.Filter, request.BatchSize, request.RecordLocator);
            return new QueryUsersDetailsResponse(usersInfo);
        }

        public RegisterApplicationInstanceResponse RegisterApplicationInstance(
            RegisterApplicationInstanceRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // Registration is bound to the caller's organisation through
            // Request.CurrentOrganisationGuid; the other registration fields come from the
            // request.
            DoRegisterApplicationInstance(Request.CurrentOrganisationGuid, request.AppInstanceID,
                                          request.AppName, request.URL, request.Description, request.Parameters);
            return new RegisterApplicationInstanceResponse();
        }

        public RemoveSpaceResponse RemoveSpace(RemoveSpaceRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoRemoveSpace(request.SpaceID);
            return new RemoveSpaceResponse();
        }

        public RemoveToolResponse RemoveTool(RemoveToolRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoRemoveTool(request.ToolID);
            return new RemoveToolResponse();
        }

        /// <summary>
        /// RemoveUserFromGroups and RemoveUsersFromGroup mirror AddUserToGroups and AddUsersToGroup
        /// in argument shape: one user with many groups, or many users with one group.
        /// </summary>
        public RemoveUserFromGroupsResponse RemoveUserFromGroups(RemoveUserFromGroupsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoRemoveUserFromGroups(request.UserId, request.GroupIds);
            return new RemoveUserFromGroupsResponse();
        }

        public RemoveUsersFromGroupResponse RemoveUsersFromGroup(RemoveUsersFromGroupRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoRemoveUsersFromGroup(request.UserIds, request.GroupId);
            return new RemoveUsersFromGroupResponse();
        }

        public ResetPasswordResponse ResetPassword(ResetPasswordRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            // Password reset needs no session. This first step returns a token for a username
            // within a space, and ResetPasswordFinalize then needs the user's GUID, the new
            // password and that token.
            var token = DoResetPassword(request.SpaceGUID, request.Username);
            return new ResetPasswordResponse(token);
        }

        public ResetPasswordFinalizeResponse ResetPasswordFinalize(ResetPasswordFinalizeRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            DoResetPasswordFinalize(request.UserGUID, request.NewPassword, request.Token);
            return new ResetPasswordFinalizeResponse();
        }

        public SpendReputationPointsResponse SpendReputationPoints(SpendReputationPointsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureMelnotroAdminIDSWebMethod();
            // Points are spent by account ID here and by user ID in the next method, under the
            // same guard as the gain operations.
            var result = DoSpendReputationPoints(request.AccountID, request.Points);
            return new SpendReputationPointsResponse(result);
        }

        public SpendReputationPointsForUserResponse SpendReputationPointsForUser(
            SpendReputationPointsForUserRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureMelnotroAdminIDSWebMethod();
            var result = DoSpendReputationPointsForUser(request.UserID, request.Points);
            return new SpendReputationPointsForUserResponse(result);
        }

        public TestConnectionResponse TestConnection(TestConnectionRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            // Only the version check runs before the current UTC time is returned, so a reply
            // shows that the service and its version check are reachable.
            return new TestConnectionResponse(DateTime.UtcNow);
        }

        public UnregisterApplicationInstanceResponse UnregisterApplicationInstance(
            UnregisterApplicationInstanceRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            // Unregistering works on the caller's organisation, like registration, and also
            // requires the account-admin check.
            DoUnregisterApplicationInstance(Request.CurrentOrganisationGuid, request.AppInstanceID);
            return new UnregisterApplicationInstanceResponse();
        }

        public UpdateAccountTypeResponse UpdateAccountType(UpdateAccountTypeRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // The account GUID and the new type both come from the request; only the version and
            // session checks run first.
            DoUpdateAccountType(request.AccountGUID, request.AccountType);
            return new UpdateAccountTypeResponse();
        }

        public UpdateAccountResponse UpdateAccount(UpdateAccountRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            // The contract's Account object is passed to DoUpdateOrganisation.
            DoUpdateOrganisation(request.Account);
            return new UpdateAccountResponse();
        }

        public UpdateGroupResponse UpdateGroup(UpdateGroupRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoUpdateGroup(request.GroupId, request.GroupName);
            return new UpdateGroupResponse();
        }

        public UpdatePasswordResponse UpdatePassword(UpdatePasswordRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // The password changed is that of Request.CurrentUserGuid, the session's user, so the
            // request supplies no user ID.
            ChangePassword(Request.CurrentUserGuid, request.NewPassword);
            return new UpdatePasswordResponse();
        }

        public UpdateSpaceResponse UpdateSpace(UpdateSpaceRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoUpdateSpace(request.Space);
            return new UpdateSpaceResponse();
        }

        public UpdateToolResponse UpdateTool(UpdateToolRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureAccountAdminIDSWebMethod();
            DoUpdateTool(request.Tool);
            return new UpdateToolResponse();
        }

        public UpdateUserResponse UpdateUser(UpdateUserRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // The whole user object from the request is handed to DoUpdateUser.
            DoUpdateUser(request.User);
            return new UpdateUserResponse();
        }

        public GetClientAccessLicensesResponse GetClientAccessLicenses(GetClientAccessLicensesRequest request)
        {
            // The list holds one license with an empty feature list and 100 seats.
            var list = new _TAccessLicenseList();
            var license = new TAccessLicense { Features = new _StringList() };
            // DateTime.MaxValue is the largest value the type can hold, so no later date can pass
            // this due date.
            license.DueDate = DateTime.MaxValue;
            license.SeatCount = 100;
            list.Add(license);

            return new GetClientAccessLicensesResponse(list);
        }

        public GetFeaturesBundlesResponse GetFeaturesBundles(GetFeaturesBundlesRequest request)
        {
            // The list holds one bundle named Enterprise whose feature list is empty.
            var list = new _TFeaureBundleList();
            var bundle = new _StringList();

            list.Add(new TFeaureBundle { BundleName = "Enterprise", Features = bundle });
            return new GetFeaturesBundlesResponse(list);
        }

        public GetLicensesMappingResponse GetLicensesMapping(GetLicensesMappingRequest request)
        {
            var list = new _TFeaturesMappingList();
            // One mapping is returned with an empty feature list; its other fields keep their
            // defaults.
            list.Add(new TFeaturesMapping { Features = new _StringList() });
            return new GetLicensesMappingResponse(list);
        }

        public GetServerFeaturesResponse GetServerFeatures(GetServerFeaturesRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            // This logs in as the system user from the server configuration, with SecureLogin set
            // to true, instead of using any session from the request.
            var loginResult = DoLogin(Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper.Instance.SystemUserName,
                                      Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper.Instance.SystemUserPassword,
                                      true);
            OnLogin(loginResult);
            // The list is replaced before the helper call, so the response holds only what
            // GetSystemFeatures puts there and nothing DoLogin set.
            loginResult.AllowedFeatures = new _StringList();
            // The helper is resolved from the host's shared Unity container on each call, through
            // Unity's Resolve extension method.
            var helper = Melnotro.Sdk.DxpAppServer.Unity.WCF.ServiceHostUnityContainer.Instance.Container.Resolve<IIDSHelper>();
            helper.GetSystemFeatures(loginResult,0);

            return new GetServerFeaturesResponse(loginResult.AllowedFeatures);
        }

        public SetLicensesMappingResponse SetLicensesMapping(SetLicensesMappingRequest request)
        {
            // The request is not read, and an empty response is returned.
            return new SetLicensesMappingResponse();
        }

        public SendActivationLinkResponse SendActivationLink(SendActivationLinkRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            // Like ResetPassword, this needs no session and returns a token for the username in
            // the given space. The existing comment in ActivateUser describes the sessionless
            // activation that follows from the mail.
            var token = DoSendActivationLink(request.SpaceGUID, request.Username);
            return new SendActivationLinkResponse(token);
        }

        public GetUsersResponse GetUsers(GetUsersRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // Unlike the Query operations, this pages by Offset and sorts by OrderBy.
            var users = DoGetUsers(request.Filter, request.OrderBy, request.BatchSize, request.Offset);
            return new GetUsersResponse(users);
        }

        public GetUsersResponse GetActiveSessions(GetUsersRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // This reuses GetUsersRequest and GetUsersResponse but reads none of Filter, OrderBy,
            // BatchSize or Offset. It returns whatever GetUserSessions yields.
            var users = GetUserSessions();
            return new GetUsersResponse(users);
        }

        public GetGroupsResponse GetGroups(GetGroupsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // FillUsers is passed to DoGetGroups along with the filter, order and paging
            // arguments.
            var groups = DoGetGroups(request.Filter, request.OrderBy, request.BatchSize, request.Offset,
                                     request.FillUsers);
            return new GetGroupsResponse(groups);
        }

        public RefreshLicensingResponse RefreshLicensing(RefreshLicensingRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            // The helper is resolved from the same container as in GetServerFeatures, and the
            // caller's session ID is passed to it.
            var helper = Melnotro.Sdk.DxpAppServer.Unity.WCF.ServiceHostUnityContainer.Instance.Container.Resolve<IIDSHelper>();
            helper.RefreshLicensing(request.SessionID);
            return new RefreshLicensingResponse();
        }

        public ReloadPluginsResponse ReloadPlugins(ReloadPluginsRequest request)
        {
            ValidateApiVersion(request.APIVersion);
            ValidateSessionGUID(request.SessionID);
            SecureMelnotroAdminIDSWebMethod();
            // The plugins are unloaded and then loaded through IDSPlugin.PluginRegistry, which is
            // not tied to this per-call instance. The change therefore outlasts the call that made
            // it.
            IDSPlugin.PluginRegistry.UnloadPlugins();
            IDSPlugin.PluginRegistry.LoadPlugins();
            return new ReloadPluginsResponse();
        }

    }
}
