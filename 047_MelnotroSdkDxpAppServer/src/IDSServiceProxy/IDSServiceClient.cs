namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IDSServiceClient : System.ServiceModel.ClientBase<IIDSService>, IIDSService
    {
        
        public IDSServiceClient()
        {
        }
        
        public IDSServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public IDSServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public IDSServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public IDSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateUserResponse IIDSService.ActivateUser(ActivateUserRequest request)
        {
            return base.Channel.ActivateUser(request);
        }
        
        public void ActivateUser(string APIVersion, string SessionID, string UserID, string NewPassword, string ProfilePicture)
        {
            ActivateUserRequest inValue = new ActivateUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserID = UserID;
            inValue.NewPassword = NewPassword;
            inValue.ProfilePicture = ProfilePicture;
            ActivateUserResponse retVal = ((IIDSService)(this)).ActivateUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddIDSEventResponse IIDSService.AddIDSEvent(AddIDSEventRequest request)
        {
            return base.Channel.AddIDSEvent(request);
        }
        
        public void AddIDSEvent(string APIVersion, string SessionID, string EventKind, string EventMessage)
        {
            AddIDSEventRequest inValue = new AddIDSEventRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.EventKind = EventKind;
            inValue.EventMessage = EventMessage;
            AddIDSEventResponse retVal = ((IIDSService)(this)).AddIDSEvent(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddSpaceResponse IIDSService.AddSpace(AddSpaceRequest request)
        {
            return base.Channel.AddSpace(request);
        }
        
        public void AddSpace(string APIVersion, string SessionID, IDS_Space Space)
        {
            AddSpaceRequest inValue = new AddSpaceRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Space = Space;
            AddSpaceResponse retVal = ((IIDSService)(this)).AddSpace(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddToolResponse IIDSService.AddTool(AddToolRequest request)
        {
            return base.Channel.AddTool(request);
        }
        
        public void AddTool(string APIVersion, string SessionID, IDS_Tool Tool)
        {
            AddToolRequest inValue = new AddToolRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Tool = Tool;
            AddToolResponse retVal = ((IIDSService)(this)).AddTool(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddUserResponse IIDSService.AddUser(AddUserRequest request)
        {
            return base.Channel.AddUser(request);
        }
        
        public string AddUser(string APIVersion, string SessionID, IDS_User User)
        {
            AddUserRequest inValue = new AddUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.User = User;
            AddUserResponse retVal = ((IIDSService)(this)).AddUser(inValue);
            return retVal.AddUserGUID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddUserSpaceMembershipsResponse IIDSService.AddUserSpaceMemberships(AddUserSpaceMembershipsRequest request)
        {
            return base.Channel.AddUserSpaceMemberships(request);
        }
        
        public void AddUserSpaceMemberships(string APIVersion, string SessionID, string UserId, string SpaceIds)
        {
            AddUserSpaceMembershipsRequest inValue = new AddUserSpaceMembershipsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserId = UserId;
            inValue.SpaceIds = SpaceIds;
            AddUserSpaceMembershipsResponse retVal = ((IIDSService)(this)).AddUserSpaceMemberships(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddUserToGroupResponse IIDSService.AddUserToGroup(AddUserToGroupRequest request)
        {
            return base.Channel.AddUserToGroup(request);
        }
        
        public void AddUserToGroup(string APIVersion, string SessionID, string UserId, string GroupId, string TaskId)
        {
            AddUserToGroupRequest inValue = new AddUserToGroupRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.GroupId = GroupId;
            inValue.UserId = UserId;
            inValue.TaskId = TaskId;
            AddUserToGroupResponse retVal = ((IIDSService)(this)).AddUserToGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddUsersToGroupResponse IIDSService.AddUsersToGroup(AddUsersToGroupRequest request)
        {
            return base.Channel.AddUsersToGroup(request);
        }
        
        public void AddUsersToGroup(string APIVersion, string SessionID, string GroupId, string UserIds)
        {
            AddUsersToGroupRequest inValue = new AddUsersToGroupRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.GroupId = GroupId;
            inValue.UserIds = UserIds;
            AddUsersToGroupResponse retVal = ((IIDSService)(this)).AddUsersToGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddUserToGroupsResponse IIDSService.AddUserToGroups(AddUserToGroupsRequest request)
        {
            return base.Channel.AddUserToGroups(request);
        }
        
        public void AddUserToGroups(string APIVersion, string SessionID, string UserId, string GroupIds)
        {
            AddUserToGroupsRequest inValue = new AddUserToGroupsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserId = UserId;
            inValue.GroupIds = GroupIds;
            AddUserToGroupsResponse retVal = ((IIDSService)(this)).AddUserToGroups(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckSystemLeaseResponse IIDSService.CheckSystemLease(CheckSystemLeaseRequest request)
        {
            return base.Channel.CheckSystemLease(request);
        }
        
        public bool CheckSystemLease(string APIVersion, string SessionID)
        {
            CheckSystemLeaseRequest inValue = new CheckSystemLeaseRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            CheckSystemLeaseResponse retVal = ((IIDSService)(this)).CheckSystemLease(inValue);
            return retVal.Present;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateGroupResponse IIDSService.CreateGroup(CreateGroupRequest request)
        {
            return base.Channel.CreateGroup(request);
        }
        
        public string CreateGroup(string APIVersion, string SessionID, string GroupName)
        {
            CreateGroupRequest inValue = new CreateGroupRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.GroupName = GroupName;
            CreateGroupResponse retVal = ((IIDSService)(this)).CreateGroup(inValue);
            return retVal.NewGUID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateGroupInAccountResponse IIDSService.CreateGroupInAccount(CreateGroupInAccountRequest request)
        {
            return base.Channel.CreateGroupInAccount(request);
        }
        
        public string CreateGroupInAccount(string APIVersion, string SessionID, string OrganisationGUID, string GroupName)
        {
            CreateGroupInAccountRequest inValue = new CreateGroupInAccountRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.OrganisationGUID = OrganisationGUID;
            inValue.GroupName = GroupName;
            CreateGroupInAccountResponse retVal = ((IIDSService)(this)).CreateGroupInAccount(inValue);
            return retVal.NewGUID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateNewUserResponse IIDSService.CreateNewUser(CreateNewUserRequest request)
        {
            return base.Channel.CreateNewUser(request);
        }
        
        public string CreateNewUser(string APIVersion, IDS_CreateUser NewUser)
        {
            CreateNewUserRequest inValue = new CreateNewUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.NewUser = NewUser;
            CreateNewUserResponse retVal = ((IIDSService)(this)).CreateNewUser(inValue);
            return retVal.NewGUID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeactivateUserResponse IIDSService.DeactivateUser(DeactivateUserRequest request)
        {
            return base.Channel.DeactivateUser(request);
        }
        
        public void DeactivateUser(string APIVersion, string SessionID, string UserID)
        {
            DeactivateUserRequest inValue = new DeactivateUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserID = UserID;
            DeactivateUserResponse retVal = ((IIDSService)(this)).DeactivateUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteGroupResponse IIDSService.DeleteGroup(DeleteGroupRequest request)
        {
            return base.Channel.DeleteGroup(request);
        }
        
        public void DeleteGroup(string APIVersion, string SessionID, string GroupId)
        {
            DeleteGroupRequest inValue = new DeleteGroupRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.GroupId = GroupId;
            DeleteGroupResponse retVal = ((IIDSService)(this)).DeleteGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteUserResponse IIDSService.DeleteUser(DeleteUserRequest request)
        {
            return base.Channel.DeleteUser(request);
        }
        
        public void DeleteUser(string APIVersion, string SessionID, string UserID)
        {
            DeleteUserRequest inValue = new DeleteUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserID = UserID;
            DeleteUserResponse retVal = ((IIDSService)(this)).DeleteUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GainReputationPointsResponse IIDSService.GainReputationPoints(GainReputationPointsRequest request)
        {
            return base.Channel.GainReputationPoints(request);
        }
        
        public int GainReputationPoints(string APIVersion, string SessionID, string AccountID, int Points)
        {
            GainReputationPointsRequest inValue = new GainReputationPointsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.AccountID = AccountID;
            inValue.Points = Points;
            GainReputationPointsResponse retVal = ((IIDSService)(this)).GainReputationPoints(inValue);
            return retVal.CurrentPoints;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GainReputationPointsForUserResponse IIDSService.GainReputationPointsForUser(GainReputationPointsForUserRequest request)
        {
            return base.Channel.GainReputationPointsForUser(request);
        }
        
        public int GainReputationPointsForUser(string APIVersion, string SessionID, string UserID, int Points)
        {
            GainReputationPointsForUserRequest inValue = new GainReputationPointsForUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserID = UserID;
            inValue.Points = Points;
            GainReputationPointsForUserResponse retVal = ((IIDSService)(this)).GainReputationPointsForUser(inValue);
            return retVal.CurrentPoints;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAccountInfoResponse IIDSService.GetAccountInfo(GetAccountInfoRequest request)
        {
            return base.Channel.GetAccountInfo(request);
        }
        
        public IDS_Account GetAccountInfo(string APIVersion, string SessionID)
        {
            GetAccountInfoRequest inValue = new GetAccountInfoRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            GetAccountInfoResponse retVal = ((IIDSService)(this)).GetAccountInfo(inValue);
            return retVal.AccountDetails;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAccountUsersCountResponse IIDSService.GetAccountUsersCount(GetAccountUsersCountRequest request)
        {
            return base.Channel.GetAccountUsersCount(request);
        }
        
        public int GetAccountUsersCount(string APIVersion, string SessionID, out int TotalUsersCount)
        {
            GetAccountUsersCountRequest inValue = new GetAccountUsersCountRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            GetAccountUsersCountResponse retVal = ((IIDSService)(this)).GetAccountUsersCount(inValue);
            TotalUsersCount = retVal.TotalUsersCount;
            return retVal.ActiveUsersCount;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetClientAccessLicensesResponse IIDSService.GetClientAccessLicenses(GetClientAccessLicensesRequest request)
        {
            return base.Channel.GetClientAccessLicenses(request);
        }
        
        public _TAccessLicenseList GetClientAccessLicenses(string APIVersion)
        {
            GetClientAccessLicensesRequest inValue = new GetClientAccessLicensesRequest();
            inValue.APIVersion = APIVersion;
            GetClientAccessLicensesResponse retVal = ((IIDSService)(this)).GetClientAccessLicenses(inValue);
            return retVal.AccessLicenses;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFeaturesBundlesResponse IIDSService.GetFeaturesBundles(GetFeaturesBundlesRequest request)
        {
            return base.Channel.GetFeaturesBundles(request);
        }
        
        public _TFeaureBundleList GetFeaturesBundles(string APIVersion)
        {
            GetFeaturesBundlesRequest inValue = new GetFeaturesBundlesRequest();
            inValue.APIVersion = APIVersion;
            GetFeaturesBundlesResponse retVal = ((IIDSService)(this)).GetFeaturesBundles(inValue);
            return retVal.Bundles;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicensesInfoResponse IIDSService.GetLicensesInfo(GetLicensesInfoRequest request)
        {
            return base.Channel.GetLicensesInfo(request);
        }
        
        public IDS_LicensesInfo GetLicensesInfo(string APIVersion)
        {
            GetLicensesInfoRequest inValue = new GetLicensesInfoRequest();
            inValue.APIVersion = APIVersion;
            GetLicensesInfoResponse retVal = ((IIDSService)(this)).GetLicensesInfo(inValue);
            return retVal.LicensesInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicensesMappingResponse IIDSService.GetLicensesMapping(GetLicensesMappingRequest request)
        {
            return base.Channel.GetLicensesMapping(request);
        }
        
        public _TFeaturesMappingList GetLicensesMapping(string APIVersion)
        {
            GetLicensesMappingRequest inValue = new GetLicensesMappingRequest();
            inValue.APIVersion = APIVersion;
            GetLicensesMappingResponse retVal = ((IIDSService)(this)).GetLicensesMapping(inValue);
            return retVal.Mappings;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServerFeaturesResponse IIDSService.GetServerFeatures(GetServerFeaturesRequest request)
        {
            return base.Channel.GetServerFeatures(request);
        }
        
        public _StringList GetServerFeatures(string APIVersion)
        {
            GetServerFeaturesRequest inValue = new GetServerFeaturesRequest();
            inValue.APIVersion = APIVersion;
            GetServerFeaturesResponse retVal = ((IIDSService)(this)).GetServerFeatures(inValue);
            return retVal.Features;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSessionInfoResponse IIDSService.GetSessionInfo(GetSessionInfoRequest request)
        {
            return base.Channel.GetSessionInfo(request);
        }
        
        public IDS_LoginResult GetSessionInfo(string APIVersion, string SessionID)
        {
            GetSessionInfoRequest inValue = new GetSessionInfoRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            GetSessionInfoResponse retVal = ((IIDSService)(this)).GetSessionInfo(inValue);
            return retVal.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSpaceResponse IIDSService.GetSpace(GetSpaceRequest request)
        {
            return base.Channel.GetSpace(request);
        }
        
        public IDS_Space GetSpace(string APIVersion, string SpaceID)
        {
            GetSpaceRequest inValue = new GetSpaceRequest();
            inValue.APIVersion = APIVersion;
            inValue.SpaceID = SpaceID;
            GetSpaceResponse retVal = ((IIDSService)(this)).GetSpace(inValue);
            return retVal.Space;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSpaceByDomainResponse IIDSService.GetSpaceByDomain(GetSpaceByDomainRequest request)
        {
            return base.Channel.GetSpaceByDomain(request);
        }
        
        public IDS_Space GetSpaceByDomain(string APIVersion, string SessionID, string Domain)
        {
            GetSpaceByDomainRequest inValue = new GetSpaceByDomainRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Domain = Domain;
            GetSpaceByDomainResponse retVal = ((IIDSService)(this)).GetSpaceByDomain(inValue);
            return retVal.Space;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetToolResponse IIDSService.GetTool(GetToolRequest request)
        {
            return base.Channel.GetTool(request);
        }
        
        public IDS_Tool GetTool(string APIVersion, string ToolID)
        {
            GetToolRequest inValue = new GetToolRequest();
            inValue.APIVersion = APIVersion;
            inValue.ToolID = ToolID;
            GetToolResponse retVal = ((IIDSService)(this)).GetTool(inValue);
            return retVal.Tool;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetToolsResponse IIDSService.GetTools(GetToolsRequest request)
        {
            return base.Channel.GetTools(request);
        }
        
        public IDS_Tools GetTools(string APIVersion, string SpaceID)
        {
            GetToolsRequest inValue = new GetToolsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SpaceID = SpaceID;
            GetToolsResponse retVal = ((IIDSService)(this)).GetTools(inValue);
            return retVal.Tools;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserIDBySessionResponse IIDSService.GetUserIDBySession(GetUserIDBySessionRequest request)
        {
            return base.Channel.GetUserIDBySession(request);
        }
        
        public string GetUserIDBySession(string APIVersion, string SessionID)
        {
            GetUserIDBySessionRequest inValue = new GetUserIDBySessionRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            GetUserIDBySessionResponse retVal = ((IIDSService)(this)).GetUserIDBySession(inValue);
            return retVal.UserGUID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserInfoResponse IIDSService.GetUserInfo(GetUserInfoRequest request)
        {
            return base.Channel.GetUserInfo(request);
        }
        
        public IDS_User GetUserInfo(string APIVersion, string SessionID)
        {
            GetUserInfoRequest inValue = new GetUserInfoRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            GetUserInfoResponse retVal = ((IIDSService)(this)).GetUserInfo(inValue);
            return retVal.UserDetails;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse IIDSService.Login(LoginRequest request)
        {
            return base.Channel.Login(request);
        }
        
        public IDS_LoginResult Login(string APIVersion, string Username, string Password, bool SecureLogin, LoginOptions LoginOptions)
        {
            LoginRequest inValue = new LoginRequest();
            inValue.APIVersion = APIVersion;
            inValue.Username = Username;
            inValue.Password = Password;
            inValue.SecureLogin = SecureLogin;
            inValue.LoginOptions = LoginOptions;
            LoginResponse retVal = ((IIDSService)(this)).Login(inValue);
            return retVal.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginOnBehalfResponse IIDSService.LoginOnBehalf(LoginOnBehalfRequest request)
        {
            return base.Channel.LoginOnBehalf(request);
        }
        
        public IDS_LoginResult LoginOnBehalf(string APIVersion, string SessionID, string UserGUID)
        {
            LoginOnBehalfRequest inValue = new LoginOnBehalfRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserGUID = UserGUID;
            LoginOnBehalfResponse retVal = ((IIDSService)(this)).LoginOnBehalf(inValue);
            return retVal.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LogoutResponse IIDSService.Logout(LogoutRequest request)
        {
            return base.Channel.Logout(request);
        }
        
        public void Logout(string APIVersion, string SessionID)
        {
            LogoutRequest inValue = new LogoutRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            LogoutResponse retVal = ((IIDSService)(this)).Logout(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LogoutUserResponse IIDSService.LogoutUser(LogoutUserRequest request)
        {
            return base.Channel.LogoutUser(request);
        }
        
        public void LogoutUser(string APIVersion, string SessionID, string UserID)
        {
            LogoutUserRequest inValue = new LogoutUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserID = UserID;
            LogoutUserResponse retVal = ((IIDSService)(this)).LogoutUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryAccountDetailsResponse IIDSService.QueryAccountDetails(QueryAccountDetailsRequest request)
        {
            return base.Channel.QueryAccountDetails(request);
        }
        
        public IDS_QueryAccounts QueryAccountDetails(string APIVersion, string SessionID, IDS_AccountFilter Filter, int BatchSize, string RecordLocator)
        {
            QueryAccountDetailsRequest inValue = new QueryAccountDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Filter = Filter;
            inValue.BatchSize = BatchSize;
            inValue.RecordLocator = RecordLocator;
            QueryAccountDetailsResponse retVal = ((IIDSService)(this)).QueryAccountDetails(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryApplicationInstanceOwnerAccountIDResponse IIDSService.QueryApplicationInstanceOwnerAccountID(QueryApplicationInstanceOwnerAccountIDRequest request)
        {
            return base.Channel.QueryApplicationInstanceOwnerAccountID(request);
        }
        
        public string QueryApplicationInstanceOwnerAccountID(string APIVersion, string AppInstanceID)
        {
            QueryApplicationInstanceOwnerAccountIDRequest inValue = new QueryApplicationInstanceOwnerAccountIDRequest();
            inValue.APIVersion = APIVersion;
            inValue.AppInstanceID = AppInstanceID;
            QueryApplicationInstanceOwnerAccountIDResponse retVal = ((IIDSService)(this)).QueryApplicationInstanceOwnerAccountID(inValue);
            return retVal.OwnerAccountId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryApplicationInstancesResponse IIDSService.QueryApplicationInstances(QueryApplicationInstancesRequest request)
        {
            return base.Channel.QueryApplicationInstances(request);
        }
        
        public IDS_QueryAppInstances QueryApplicationInstances(string APIVersion, string SessionID, int BatchSize, string RecordLocator)
        {
            QueryApplicationInstancesRequest inValue = new QueryApplicationInstancesRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.BatchSize = BatchSize;
            inValue.RecordLocator = RecordLocator;
            QueryApplicationInstancesResponse retVal = ((IIDSService)(this)).QueryApplicationInstances(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryFullUserDetailsResponse IIDSService.QueryFullUserDetails(QueryFullUserDetailsRequest request)
        {
            return base.Channel.QueryFullUserDetails(request);
        }
        
        public IDS_User QueryFullUserDetails(string APIVersion, string SessionID, string UserID)
        {
            QueryFullUserDetailsRequest inValue = new QueryFullUserDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserID = UserID;
            QueryFullUserDetailsResponse retVal = ((IIDSService)(this)).QueryFullUserDetails(inValue);
            return retVal.UserDetails;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryGroupDetailsResponse IIDSService.QueryGroupDetails(QueryGroupDetailsRequest request)
        {
            return base.Channel.QueryGroupDetails(request);
        }
        
        public IDS_QueryGroups QueryGroupDetails(string APIVersion, string SessionID, IDS_GroupFilter Filter, int BatchSize, string RecordLocator)
        {
            QueryGroupDetailsRequest inValue = new QueryGroupDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Filter = Filter;
            inValue.BatchSize = BatchSize;
            inValue.RecordLocator = RecordLocator;
            QueryGroupDetailsResponse retVal = ((IIDSService)(this)).QueryGroupDetails(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryGroupMembershipDetailsResponse IIDSService.QueryGroupMembershipDetails(QueryGroupMembershipDetailsRequest request)
        {
            return base.Channel.QueryGroupMembershipDetails(request);
        }
        
        public IDS_QueryGroupMemberships QueryGroupMembershipDetails(string APIVersion, string SessionID, IDS_GroupMembershipFilter Filter, int BatchSize, string RecordLocator)
        {
            QueryGroupMembershipDetailsRequest inValue = new QueryGroupMembershipDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Filter = Filter;
            inValue.BatchSize = BatchSize;
            inValue.RecordLocator = RecordLocator;
            QueryGroupMembershipDetailsResponse retVal = ((IIDSService)(this)).QueryGroupMembershipDetails(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryUsersDetailsResponse IIDSService.QueryUsersDetails(QueryUsersDetailsRequest request)
        {
            return base.Channel.QueryUsersDetails(request);
        }
        
        public IDS_QueryUsers QueryUsersDetails(string APIVersion, string SessionID, IDS_UserFilter Filter, int BatchSize, string RecordLocator)
        {
            QueryUsersDetailsRequest inValue = new QueryUsersDetailsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Filter = Filter;
            inValue.BatchSize = BatchSize;
            inValue.RecordLocator = RecordLocator;
            QueryUsersDetailsResponse retVal = ((IIDSService)(this)).QueryUsersDetails(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterApplicationInstanceResponse IIDSService.RegisterApplicationInstance(RegisterApplicationInstanceRequest request)
        {
            return base.Channel.RegisterApplicationInstance(request);
        }
        
        public void RegisterApplicationInstance(string APIVersion, string SessionID, string AppInstanceID, string AppName, string URL, string Description, string Parameters)
        {
            RegisterApplicationInstanceRequest inValue = new RegisterApplicationInstanceRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.AppInstanceID = AppInstanceID;
            inValue.AppName = AppName;
            inValue.URL = URL;
            inValue.Description = Description;
            inValue.Parameters = Parameters;
            RegisterApplicationInstanceResponse retVal = ((IIDSService)(this)).RegisterApplicationInstance(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveSpaceResponse IIDSService.RemoveSpace(RemoveSpaceRequest request)
        {
            return base.Channel.RemoveSpace(request);
        }
        
        public void RemoveSpace(string APIVersion, string SessionID, string SpaceID)
        {
            RemoveSpaceRequest inValue = new RemoveSpaceRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.SpaceID = SpaceID;
            RemoveSpaceResponse retVal = ((IIDSService)(this)).RemoveSpace(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveToolResponse IIDSService.RemoveTool(RemoveToolRequest request)
        {
            return base.Channel.RemoveTool(request);
        }
        
        public void RemoveTool(string APIVersion, string SessionID, string ToolID)
        {
            RemoveToolRequest inValue = new RemoveToolRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.ToolID = ToolID;
            RemoveToolResponse retVal = ((IIDSService)(this)).RemoveTool(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveUserFromGroupsResponse IIDSService.RemoveUserFromGroups(RemoveUserFromGroupsRequest request)
        {
            return base.Channel.RemoveUserFromGroups(request);
        }
        
        public void RemoveUserFromGroups(string APIVersion, string SessionID, string UserId, string GroupIds)
        {
            RemoveUserFromGroupsRequest inValue = new RemoveUserFromGroupsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserId = UserId;
            inValue.GroupIds = GroupIds;
            RemoveUserFromGroupsResponse retVal = ((IIDSService)(this)).RemoveUserFromGroups(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveUsersFromGroupResponse IIDSService.RemoveUsersFromGroup(RemoveUsersFromGroupRequest request)
        {
            return base.Channel.RemoveUsersFromGroup(request);
        }
        
        public void RemoveUsersFromGroup(string APIVersion, string SessionID, string GroupId, string UserIds)
        {
            RemoveUsersFromGroupRequest inValue = new RemoveUsersFromGroupRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.GroupId = GroupId;
            inValue.UserIds = UserIds;
            RemoveUsersFromGroupResponse retVal = ((IIDSService)(this)).RemoveUsersFromGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetPasswordResponse IIDSService.ResetPassword(ResetPasswordRequest request)
        {
            return base.Channel.ResetPassword(request);
        }
        
        public string ResetPassword(string APIVersion, string Username, string SpaceGUID)
        {
            ResetPasswordRequest inValue = new ResetPasswordRequest();
            inValue.APIVersion = APIVersion;
            inValue.Username = Username;
            inValue.SpaceGUID = SpaceGUID;
            ResetPasswordResponse retVal = ((IIDSService)(this)).ResetPassword(inValue);
            return retVal.Email;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetPasswordFinalizeResponse IIDSService.ResetPasswordFinalize(ResetPasswordFinalizeRequest request)
        {
            return base.Channel.ResetPasswordFinalize(request);
        }
        
        public void ResetPasswordFinalize(string APIVersion, string NewPassword, string Token, string UserGUID)
        {
            ResetPasswordFinalizeRequest inValue = new ResetPasswordFinalizeRequest();
            inValue.APIVersion = APIVersion;
            inValue.NewPassword = NewPassword;
            inValue.Token = Token;
            inValue.UserGUID = UserGUID;
            ResetPasswordFinalizeResponse retVal = ((IIDSService)(this)).ResetPasswordFinalize(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetCredentialsResponse IIDSService.ResetCredentials(ResetCredentialsRequest request)
        {
            return base.Channel.ResetCredentials(request);
        }
        
        public void ResetCredentials(string APIVersion, string SessionID, string GUID, string Email)
        {
            ResetCredentialsRequest inValue = new ResetCredentialsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.GUID = GUID;
            inValue.Email = Email;
            ResetCredentialsResponse retVal = ((IIDSService)(this)).ResetCredentials(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetLicensesMappingResponse IIDSService.SetLicensesMapping(SetLicensesMappingRequest request)
        {
            return base.Channel.SetLicensesMapping(request);
        }
        
        public void SetLicensesMapping(string APIVersion, _TFeaturesMappingList Mappings)
        {
            SetLicensesMappingRequest inValue = new SetLicensesMappingRequest();
            inValue.APIVersion = APIVersion;
            inValue.Mappings = Mappings;
            SetLicensesMappingResponse retVal = ((IIDSService)(this)).SetLicensesMapping(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SpendReputationPointsResponse IIDSService.SpendReputationPoints(SpendReputationPointsRequest request)
        {
            return base.Channel.SpendReputationPoints(request);
        }
        
        public int SpendReputationPoints(string APIVersion, string SessionID, string AccountID, int Points)
        {
            SpendReputationPointsRequest inValue = new SpendReputationPointsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.AccountID = AccountID;
            inValue.Points = Points;
            SpendReputationPointsResponse retVal = ((IIDSService)(this)).SpendReputationPoints(inValue);
            return retVal.CurrentPoints;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SpendReputationPointsForUserResponse IIDSService.SpendReputationPointsForUser(SpendReputationPointsForUserRequest request)
        {
            return base.Channel.SpendReputationPointsForUser(request);
        }
        
        public int SpendReputationPointsForUser(string APIVersion, string SessionID, string UserID, int Points)
        {
            SpendReputationPointsForUserRequest inValue = new SpendReputationPointsForUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.UserID = UserID;
            inValue.Points = Points;
            SpendReputationPointsForUserResponse retVal = ((IIDSService)(this)).SpendReputationPointsForUser(inValue);
            return retVal.CurrentPoints;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestConnectionResponse IIDSService.TestConnection(TestConnectionRequest request)
        {
            return base.Channel.TestConnection(request);
        }
        
        public System.DateTime TestConnection(string APIVersion)
        {
            TestConnectionRequest inValue = new TestConnectionRequest();
            inValue.APIVersion = APIVersion;
            TestConnectionResponse retVal = ((IIDSService)(this)).TestConnection(inValue);
            return retVal.ServerTime;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnregisterApplicationInstanceResponse IIDSService.UnregisterApplicationInstance(UnregisterApplicationInstanceRequest request)
        {
            return base.Channel.UnregisterApplicationInstance(request);
        }
        
        public void UnregisterApplicationInstance(string APIVersion, string SessionID, string AppInstanceID)
        {
            UnregisterApplicationInstanceRequest inValue = new UnregisterApplicationInstanceRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.AppInstanceID = AppInstanceID;
            UnregisterApplicationInstanceResponse retVal = ((IIDSService)(this)).UnregisterApplicationInstance(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateAccountTypeResponse IIDSService.UpdateAccountType(UpdateAccountTypeRequest request)
        {
            return base.Channel.UpdateAccountType(request);
        }
        
        public void UpdateAccountType(string APIVersion, string SessionID, string AccountGUID, int AccountType)
        {
            UpdateAccountTypeRequest inValue = new UpdateAccountTypeRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.AccountGUID = AccountGUID;
            inValue.AccountType = AccountType;
            UpdateAccountTypeResponse retVal = ((IIDSService)(this)).UpdateAccountType(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateAccountResponse IIDSService.UpdateAccount(UpdateAccountRequest request)
        {
            return base.Channel.UpdateAccount(request);
        }
        
        public void UpdateAccount(string APIVersion, string SessionID, IDS_Account Account)
        {
            UpdateAccountRequest inValue = new UpdateAccountRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Account = Account;
            UpdateAccountResponse retVal = ((IIDSService)(this)).UpdateAccount(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateGroupResponse IIDSService.UpdateGroup(UpdateGroupRequest request)
        {
            return base.Channel.UpdateGroup(request);
        }
        
        public void UpdateGroup(string APIVersion, string SessionID, string GroupId, string GroupName)
        {
            UpdateGroupRequest inValue = new UpdateGroupRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.GroupId = GroupId;
            inValue.GroupName = GroupName;
            UpdateGroupResponse retVal = ((IIDSService)(this)).UpdateGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePasswordResponse IIDSService.UpdatePassword(UpdatePasswordRequest request)
        {
            return base.Channel.UpdatePassword(request);
        }
        
        public void UpdatePassword(string APIVersion, string SessionID, string NewPassword)
        {
            UpdatePasswordRequest inValue = new UpdatePasswordRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.NewPassword = NewPassword;
            UpdatePasswordResponse retVal = ((IIDSService)(this)).UpdatePassword(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateSpaceResponse IIDSService.UpdateSpace(UpdateSpaceRequest request)
        {
            return base.Channel.UpdateSpace(request);
        }
        
        public void UpdateSpace(string APIVersion, string SessionID, IDS_Space Space)
        {
            UpdateSpaceRequest inValue = new UpdateSpaceRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Space = Space;
            UpdateSpaceResponse retVal = ((IIDSService)(this)).UpdateSpace(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateToolResponse IIDSService.UpdateTool(UpdateToolRequest request)
        {
            return base.Channel.UpdateTool(request);
        }
        
        public void UpdateTool(string APIVersion, string SessionID, IDS_Tool Tool)
        {
            UpdateToolRequest inValue = new UpdateToolRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Tool = Tool;
            UpdateToolResponse retVal = ((IIDSService)(this)).UpdateTool(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SynchronizeUserResponse IIDSService.SynchronizeUser(SynchronizeUserRequest request)
        {
            return base.Channel.SynchronizeUser(request);
        }
        
        public IDS_SynchronizeUserResult SynchronizeUser(string APIVersion, string SessionID, IDS_User User)
        {
            SynchronizeUserRequest inValue = new SynchronizeUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.User = User;
            SynchronizeUserResponse retVal = ((IIDSService)(this)).SynchronizeUser(inValue);
            return retVal.Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUserResponse IIDSService.UpdateUser(UpdateUserRequest request)
        {
            return base.Channel.UpdateUser(request);
        }
        
        public void UpdateUser(string APIVersion, string SessionID, IDS_User User)
        {
            UpdateUserRequest inValue = new UpdateUserRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.User = User;
            UpdateUserResponse retVal = ((IIDSService)(this)).UpdateUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendActivationLinkResponse IIDSService.SendActivationLink(SendActivationLinkRequest request)
        {
            return base.Channel.SendActivationLink(request);
        }
        
        public string SendActivationLink(string APIVersion, string Username, string SpaceGUID)
        {
            SendActivationLinkRequest inValue = new SendActivationLinkRequest();
            inValue.APIVersion = APIVersion;
            inValue.Username = Username;
            inValue.SpaceGUID = SpaceGUID;
            SendActivationLinkResponse retVal = ((IIDSService)(this)).SendActivationLink(inValue);
            return retVal.Email;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUsersResponse IIDSService.GetUsers(GetUsersRequest request)
        {
            return base.Channel.GetUsers(request);
        }
        
        public PaginationResultOfUsers GetUsers(string APIVersion, string SessionID, string Filter, string OrderBy, int BatchSize, int Offset)
        {
            GetUsersRequest inValue = new GetUsersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Filter = Filter;
            inValue.OrderBy = OrderBy;
            inValue.BatchSize = BatchSize;
            inValue.Offset = Offset;
            GetUsersResponse retVal = ((IIDSService)(this)).GetUsers(inValue);
            return retVal.PaginationResultOfUsers;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUsersResponse IIDSService.GetActiveSessions(GetUsersRequest request)
        {
            return base.Channel.GetActiveSessions(request);
        }
        
        public PaginationResultOfUsers GetActiveSessions(string APIVersion, string SessionID, string Filter, string OrderBy, int BatchSize, int Offset)
        {
            GetUsersRequest inValue = new GetUsersRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Filter = Filter;
            inValue.OrderBy = OrderBy;
            inValue.BatchSize = BatchSize;
            inValue.Offset = Offset;
            GetUsersResponse retVal = ((IIDSService)(this)).GetActiveSessions(inValue);
            return retVal.PaginationResultOfUsers;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGroupsResponse IIDSService.GetGroups(GetGroupsRequest request)
        {
            return base.Channel.GetGroups(request);
        }
        
        public PaginationResultOfGroups GetGroups(string APIVersion, string SessionID, string Filter, string OrderBy, int BatchSize, int Offset, bool FillUsers)
        {
            GetGroupsRequest inValue = new GetGroupsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            inValue.Filter = Filter;
            inValue.OrderBy = OrderBy;
            inValue.BatchSize = BatchSize;
            inValue.Offset = Offset;
            inValue.FillUsers = FillUsers;
            GetGroupsResponse retVal = ((IIDSService)(this)).GetGroups(inValue);
            return retVal.PaginationResultOfGroups;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshLicensingResponse IIDSService.RefreshLicensing(RefreshLicensingRequest request)
        {
            return base.Channel.RefreshLicensing(request);
        }
        
        public void RefreshLicensing(string APIVersion, string SessionID)
        {
            RefreshLicensingRequest inValue = new RefreshLicensingRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            RefreshLicensingResponse retVal = ((IIDSService)(this)).RefreshLicensing(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReloadPluginsResponse IIDSService.ReloadPlugins(ReloadPluginsRequest request)
        {
            return base.Channel.ReloadPlugins(request);
        }
        
        public void ReloadPlugins(string APIVersion, string SessionID)
        {
            ReloadPluginsRequest inValue = new ReloadPluginsRequest();
            inValue.APIVersion = APIVersion;
            inValue.SessionID = SessionID;
            ReloadPluginsResponse retVal = ((IIDSService)(this)).ReloadPlugins(inValue);
        }
    }

}
