//---コード概要 コメンタリ-----------------------------------------------------
// このファイルは、IDS サービスコントラクトへのアクセスを実装。
// 
//---ファイル要旨 コメンタリ-------------------------------------------------
// ＩＤＳの認証情報／ユーザ権限管理を利用する上で必要なＩ／Ｆを実装する。
//---------------------------------------------------------------------------

using System.Linq;
using System.ServiceModel.Security;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Wraps the IDS service contract for the SDK. Every public call builds a new proxy through
    /// CreateProxyClient and sends one operation with the fixed API version "2.0" and, for most
    /// operations, the SessionID property. Where the SDK has a wrapper type, the proxy result is
    /// wrapped in it. Login, LoginOnBehalf and ValidateSession set SessionID, so one of them must
    /// run before the calls that pass it; the license and feature lookups send no session at all.
    /// </summary>
    public class IDSClient : System.IDisposable
    {
        /// <summary>
        /// Kept for older callers; the false argument makes use a compiler warning, not an error,
        /// and the value equals Administrators.
        /// </summary>
        [System.Obsolete("Use constant without c prefix", false)]
        public const string cAdministrators = "Administrators";
        /// <summary>
        /// Same value as AdministratorGroupName, also obsolete with a warning only.
        /// </summary>
        [System.Obsolete("Use constant without c prefix", false)]
        public const string cAdministratorGroupName = "Group Administrators";
        public const string Administrators = "Administrators";
        public const string AdministratorGroupName = "Group Administrators";

        /// <summary>
        /// Set only by the constructors through Initialize; every proxy created later targets this
        /// address, and its scheme picks the binding.
        /// </summary>
        private System.Uri serviceURL;
        /// <summary>
        /// Replaced each time CreateProxyClient runs, so it always belongs to the most recently
        /// created proxy; Login relies on this to attach its identity to the proxy it has just
        /// made.
        /// </summary>
        private IdentityMessageInspector identityMessageInspector;

        private void Initialize(System.Uri serivceURL)
        {
            this.serviceURL = serivceURL;
        }

        public System.Uri ServiceURL
        {
            get { return serviceURL; }
        }

        /// <summary>
        /// Session token passed to most operations. Set by a successful Login, LoginOnBehalf or
        /// ValidateSession, emptied when Login or LoginOnBehalf get a null reply, and left
        /// unchanged by Logout.
        /// </summary>
        public string SessionID { get; set; }

        /// <summary>
        /// serivceURL = http://{Address}/dxp/idsservice or {Address:Port}/dxp/idsservice
        /// </summary>
        /// <param name="serivceURL"></param>
        string idsApiVersion = "2.0";
        public IDSClient(System.Uri serivceURL)
        {
            Initialize(serivceURL);
        }

        /// <summary>
        /// The string is parsed by System.Uri, so a malformed address throws UriFormatException
        /// here rather than on the first call.
        /// </summary>
        public IDSClient(string serivceURL)
        {
            Initialize(new System.Uri(serivceURL));
        }

        /// <summary>
        /// Builds a new proxy for a single call. A net.pipe address gets a named-pipe binding with
        /// its size limits at int.MaxValue; any other scheme gets a basic HTTP binding. Each proxy
        /// gets a new identity inspector, which replaces the field.
        /// </summary>
        IDSServiceProxy.IDSServiceClient CreateProxyClient()
        {
            var endpointAddress = new System.ServiceModel.EndpointAddress(serviceURL);

            IDSServiceProxy.IDSServiceClient idsProxy = null;
            if (serviceURL.Scheme == System.Uri.UriSchemeNetPipe)
            {
                System.ServiceModel.NetNamedPipeBinding wcfBinding = new System.ServiceModel.NetNamedPipeBinding();
                wcfBinding.MaxBufferPoolSize = int.MaxValue;
                wcfBinding.MaxReceivedMessageSize = int.MaxValue;
                wcfBinding.MaxBufferSize = int.MaxValue;

                idsProxy = new IDSServiceProxy.IDSServiceClient(wcfBinding, endpointAddress);
            }
            else
            {
                System.ServiceModel.BasicHttpBinding wcfBinding = new System.ServiceModel.BasicHttpBinding();
                // 1073741824 bytes is 2^30, i.e. 1 GiB, the largest reply this binding accepts.
                wcfBinding.MaxReceivedMessageSize = 1073741824;
                // Opening, sending and receiving each get 20 minutes before WCF times out; closing
                // gets 5.
                wcfBinding.OpenTimeout = System.TimeSpan.FromMinutes(20);
                wcfBinding.SendTimeout = System.TimeSpan.FromMinutes(20);
                wcfBinding.ReceiveTimeout = System.TimeSpan.FromMinutes(20);
                wcfBinding.CloseTimeout = System.TimeSpan.FromMinutes(5);
                // Only https switches to transport security; plain http keeps the binding's
                // default of no security.
                if (endpointAddress.Uri.Scheme == System.Uri.UriSchemeHttps)
                {
                    wcfBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                }

                idsProxy = new IDSServiceProxy.IDSServiceClient(wcfBinding, endpointAddress);
                // The fault formatting behavior is added only on HTTP endpoints; named-pipe
                // proxies do not get it.
                idsProxy.Endpoint.Behaviors.Add(new FaultFormatingBehavior());
            }

            // Raises MaxItemsInObjectGraph on each contract operation that uses the data contract
            // serializer, so replies holding many objects are not stopped by the serializer's
            // object count limit; operations without that behavior are left alone.
            foreach (var op in idsProxy.Endpoint.Contract.Operations)
            {
                var dataContractBehavior =
                    op.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>()
                        as System.ServiceModel.Description.DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }

            // A fresh inspector starts with an empty identity, so no Identity header is sent
            // unless Login sets one on this instance.
            identityMessageInspector = new IdentityMessageInspector();
            idsProxy.Endpoint.Behaviors.Add(new IdentityBehavior(identityMessageInspector));
            return idsProxy;
        }

        /// <summary>
        /// Forcibly log out the specific user, caller must have “Administrator” permission.
        /// </summary>
        /// <param name="userId"></param>
        public void LogoutUser(string userId)
        {
            // Acts with the caller's SessionID; the server decides whether that session may log
            // out userId.
            CreateProxyClient().Using(client => client.LogoutUser(idsApiVersion, SessionID, userId));
        }

        /// <summary>
        /// Sends no machine identity; the null identity makes the full overload skip SetIdentity.
        /// </summary>
        public IDSLoginResult Login(string userName, string password, bool secureLogin, IDSServiceProxy.LoginOptions loginOptions = IDSServiceProxy.LoginOptions.None)
        {
            return Login(userName, password, null, secureLogin, loginOptions);
        }
        /// <summary>
        /// identity = Computer.MachineName
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="identity"></param>
        /// <returns></returns>
        public IDSLoginResult Login(string userName, string password, string identity, bool secureLogin, IDSServiceProxy.LoginOptions loginOptions = IDSServiceProxy.LoginOptions.None)
        {
            // The proxy must be created before SetIdentity: CreateProxyClient replaces
            // identityMessageInspector, so setting the identity first would put it on the previous
            // proxy's inspector and it would not be sent.
            var proxy = CreateProxyClient();

            if (!string.IsNullOrEmpty(identity))
            {
                // The inspector sends this as an Identity HTTP header on the next request only,
                // then clears it.
                identityMessageInspector.SetIdentity(identity);
            }

            // If Login throws, the proxy is aborted and SessionID keeps its previous value.
            var loginResult = proxy.Using(client => client.Login(idsApiVersion, userName, password, secureLogin, loginOptions));

            if (loginResult != null)
            {
                CheckAllowSpace(loginResult);

                // Later calls on this client pass this session.
                SessionID = loginResult.SessionId;

                var result = new Melnotro.Sdk.DxpAppServer.IDSLoginResult(loginResult);
                // Cached under the new session ID, so a later ValidateSession with that ID is
                // answered from the cache without a server call.
                SessionCacheManager.AddSessionCache(SessionID, result);
                return result;
            }

            // A null reply clears the current session instead of keeping an older one, so later
            // calls send an empty SessionID.
            SessionID = string.Empty;
            return null;
        }

        /// <summary>
        /// Asks the server for a session for userGuid, with sessionId as the acting session; on
        /// success the new session replaces SessionID and is cached the same way as in Login.
        /// </summary>
        public IDSLoginResult LoginOnBehalf(string sessionId, string userGuid)
        {
            var loginResult = CreateProxyClient().Using(client => client.LoginOnBehalf(idsApiVersion, sessionId, userGuid));

            if (loginResult != null)
            {
                SessionID = loginResult.SessionId;

                var result = new Melnotro.Sdk.DxpAppServer.IDSLoginResult(loginResult);
                SessionCacheManager.AddSessionCache(SessionID, result);
                return result;
            }

            SessionID = string.Empty;
            return null;
        }

        /// <summary>
        /// 検証処理メインコード
        /// </summary>
        /// <param name="sessionID"></param>
        /// <returns></returns>
        IDSLoginResult DoValidateSession(string sessionID)
        {
            // Always calls the server; it neither reads nor writes the session cache or SessionID,
            // which ValidateSession handles.
            var loginResult = CreateProxyClient().Using(client => client.GetSessionInfo(idsApiVersion, sessionID));

            if (loginResult == null)
            {
                return null;
            }
            var result = new IDSLoginResult(loginResult);

            return result;
        }

        void CheckAllowSpace(IDSServiceProxy.IDS_LoginResult loginResult)
        { }

        /// <summary>
        /// Uses the session cache by default.
        /// </summary>
        public IDSLoginResult ValidateSession(string sessionID)
        {
            return ValidateSession(sessionID, true);
        }

        /// <summary>
        /// 検証処理開始処理 useLocalCache=true:セッションキャッシュを認証で使う
        /// 
        /// EVSはsessionIDを返すので、次の認証処理でもデフォルトのsessionIDとして利用するようになる。
        /// </summary>
        public IDSLoginResult ValidateSession(string sessionID, bool useLocalCache)
        {
            IDSLoginResult loginResult = null;
            // On a cache hit the server is not asked; the cached result is used as it is and only
            // SessionID is updated from it.
            if (useLocalCache && SessionCacheManager.TryGetSessionCache(sessionID, out loginResult))
            {
                SessionID = loginResult.SessionId;
            }
            else
            {
                // Reached on a cache miss or when useLocalCache is false; a non-null result is
                // cached in both cases, so a forced server check also refreshes the cache.
                loginResult = DoValidateSession(sessionID);
                if (loginResult != null)
                {
                    SessionID = loginResult.SessionId;
                    // Keyed by the sessionID argument rather than the returned SessionId, which is
                    // the key the next lookup for this argument will use.
                    SessionCacheManager.AddSessionCache(sessionID, loginResult);
                }
            }
            CheckAllowSpace(loginResult);
            // Null when the cache missed and the server returned no session; SessionID then keeps
            // its previous value.
            return loginResult;
        }

        public void Logout(string sessionID)
        {
            CreateProxyClient().Using(client => client.Logout(idsApiVersion, sessionID));
            // Runs only after the server call returns, so the cache entry is dropped only once the
            // remote logout has gone through.
            SessionCacheManager.RemoveSessionCache(sessionID);
        }

        public void ActiveUser(string userId, string newPassword, string profilePicture)
        {
            CreateProxyClient().Using(client => client.ActivateUser(idsApiVersion, SessionID, userId, newPassword, profilePicture));
        }

        public void DeactiveUser(string userId)
        {
            CreateProxyClient().Using(client => client.DeactivateUser(idsApiVersion, SessionID, userId));
        }

        /// <summary>
        /// User calls send the current SessionID and pass the proxy object held by the SDK wrapper,
        /// not the wrapper itself.
        /// </summary>
        public string AddUser(IDSUser user)
        {
            return CreateProxyClient().Using(client => client.AddUser(idsApiVersion, SessionID, user.User));
        }

        public string CreateNewUser(IDSCreateUser user)
        {
            // Unlike AddUser, sends no session, so it can run before any login.
            return CreateProxyClient().Using(client => client.CreateNewUser(idsApiVersion, user.CreateUser));
        }

        public void UpdateUser(IDSUser user)
        {
            CreateProxyClient().Using(client => client.UpdateUser(idsApiVersion, SessionID, user.User));
        }

        public void DeleteUser(string userID)
        {
            CreateProxyClient().Using(client => client.DeleteUser(idsApiVersion, SessionID, userID));
        }

        public int GetAccountUsersCount(out int totalUsersCount)
        {
            // Uses a using block instead of the Using helper because a lambda cannot assign the
            // out parameter totalUsersCount.
            using (var proxy = CreateProxyClient())
            {
                // Returns the server's count and fills totalUsersCount in the same call.
                return proxy.GetAccountUsersCount(idsApiVersion, SessionID, out totalUsersCount);
            }
        }

        public IDSUserList GetAllUsers(string organizationID)
        {
            string locator = string.Empty;
            // Asks for one batch of int.MaxValue users with no ID, name or e-mail filter and a
            // non-exact match, so a single call covers the organization; the returned locator is
            // ignored.
            var result = QueryUsers(null, string.Empty, string.Empty, string.Empty, organizationID, false, int.MaxValue, ref locator);
            if (result != null)
            {
                return result.Records;
            }
            return null;
        }

        public string GetUserIdBySession(string sessionId)
        {
            // Takes the session as an argument rather than using SessionID, so any session can be
            // looked up.
            return CreateProxyClient().Using(client => client.GetUserIDBySession(idsApiVersion, sessionId));
        }

        /// <summary>
        /// The session whose user is fetched is the argument, not SessionID.
        /// </summary>
        public IDSUser GetUserInfo(string sessionId)
        {
            var userIDSUser = CreateProxyClient().Using(client => client.GetUserInfo(idsApiVersion, sessionId));

            if (userIDSUser != null)
            {
                return new IDSUser(userIDSUser);
            }

            return null;
        }

        public IDSUser QueryFullUserDetails(string userId)
        {
            var IDS_User = CreateProxyClient().Using(client => client.QueryFullUserDetails(idsApiVersion, SessionID, userId));

            if (IDS_User != null)
            {
                return new IDSUser(IDS_User);
            }

            return null;
        }

        public IDSQueryUsers QueryUsersDetails(IDSUserFilter userFilter,
            int batchSize, string locator)
        {
            // locator is passed by value; unlike QueryUsers, no new locator is written back to the
            // caller.
            var queryUsers = CreateProxyClient().Using(client => client.QueryUsersDetails(idsApiVersion, SessionID, userFilter.UserFilter, batchSize, locator));

            if (queryUsers != null)
            {
                return new IDSQueryUsers(queryUsers);
            }

            return null;
        }

        /// <summary>
        /// Builds a user filter from the plain arguments, fetches one batch and writes the server's
        /// record locator back into locator, so the caller can pass the same variable to the next
        /// call; GetAllUsers starts with an empty locator.
        /// </summary>
        public IDSQueryUsers QueryUsers(string[] userIDs,
            string userName, string fullName, string email, string organizationID, bool exact,
            int batchSize, ref string locator)
        {
            IDSServiceProxy.IDS_UserFilter userFilter = new IDSServiceProxy.IDS_UserFilter();
            userFilter.UserName = userName;
            userFilter.FullName = fullName;
            userFilter.EMail = email;
            userFilter.AccountId = organizationID;
            userFilter.Exact = exact;

            // A null or empty userIDs leaves UserIds untouched, so no ID restriction is added.
            if (userIDs != null && userIDs.Length > 0)
            {
                // The list is created only when the new filter does not already have one.
                if (userFilter.UserIds == null)
                {
                    userFilter.UserIds = new IDSServiceProxy._StringList();
                }
                foreach (var tempUserID in userIDs)
                {
                    userFilter.UserIds.Add(tempUserID);
                }
            }

            // A null session returns null without calling the server; an empty string does not
            // stop here and is sent.
            if (SessionID == null)
                return null;

            IDSServiceProxy.IDS_QueryUsers resultUsers = null;

            // Copied to a local because a lambda cannot capture a ref parameter.
            var requestLocator = locator;
            resultUsers = CreateProxyClient().Using(client => client.QueryUsersDetails(idsApiVersion, SessionID, userFilter, batchSize, requestLocator));

            if (resultUsers != null)
            {
                // locator changes only on a non-null reply; on a null reply it keeps the value
                // passed in.
                locator = resultUsers.RecordLocator;
                return new IDSQueryUsers(resultUsers);
            }

            return null;
        }

        public void UpdatePassword(string sessionId, string newPassword)
        {
            // Changes the password for the session passed in, not for SessionID.
            CreateProxyClient().Using(client => client.UpdatePassword(idsApiVersion, sessionId, newPassword));
        }

        public IDSServiceProxy.PaginationResultOfUsers GetUsers(string filter, string orderBy, int pageSize, int offset)
        {
            return CreateProxyClient().Using(client => client.GetUsers(idsApiVersion, SessionID, filter, orderBy, pageSize,
                offset));
        }

        public IDSServiceProxy.PaginationResultOfUsers GetActiveSessions()
        {
            // Passes no filter or order and zeros for page size and offset; how those are read is
            // up to the server.
            return CreateProxyClient().Using(client => client.GetActiveSessions(idsApiVersion, SessionID, null, null, 0, 0));
        }

        public IDSServiceProxy.IDS_User GetUserById(string userId)
        {
            // The ID is put into the filter string as an escaped literal. Items must be non-null,
            // or this throws.
            return CreateProxyClient().Using(client => client.GetUsers(idsApiVersion, SessionID, string.Format("@GUID=\"{0}\"", FilterLiteral(userId)), "NAME desc", 10, 0))
                .Items.FirstOrDefault();
        }

        /// <summary>
        /// Same lookup by name. The filter lowercases the stored USERNAME and compares it with
        /// userName as given, e.g. bob gives USERNAME.ToLower().Equals("bob").
        /// </summary>
        public IDSServiceProxy.IDS_User GetUserByName(string userName)
        {
            return CreateProxyClient().Using(client => client.GetUsers(idsApiVersion, SessionID, string.Format("USERNAME.ToLower().Equals(\"{0}\")", FilterLiteral(userName)), "NAME desc", 10, 0))
                .Items.FirstOrDefault();
        }

        /// <summary>
        /// Escapes a value for a double-quoted string literal of the server's Dynamic LINQ filter,
        /// which reads backslash escapes: a backslash or a double quote stays part of the value.
        /// </summary>
        private static string FilterLiteral(string value)
        {
            // Backslashes are doubled before quotes are escaped, because the other order would
            // also double the backslash just added in front of a quote. Example: a"b\c becomes
            // a\"b\\c. A null value stays null, and string.Format then inserts an empty string.
            return value?.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        public void AddUserToGroup(string userId, string groupId, string taskId)
        {
            // The group membership calls below pass their ID strings on as given, with the current
            // SessionID; nothing is split or checked here.
            CreateProxyClient().Using(client => client.AddUserToGroup(idsApiVersion, SessionID, userId, groupId, taskId));
        }

        public void AddUserToGroups(string userID, string groupIDs)
        {
            CreateProxyClient().Using(client => client.AddUserToGroups(idsApiVersion, SessionID, userID, groupIDs));
        }

        public void AddUsersToGroup(string groupID, string userIDs)
        {
            CreateProxyClient().Using(client => client.AddUsersToGroup(idsApiVersion, SessionID, groupID, userIDs));
        }

        public void ResetCredentials(string userID, string email)
        {
            CreateProxyClient().Using(client => client.ResetCredentials(idsApiVersion, SessionID, userID, email));
        }

        public void RemoveUserFromGroups(string userID, string groupIDs)
        {
            CreateProxyClient().Using(client => client.RemoveUserFromGroups(idsApiVersion, SessionID, userID, groupIDs));
        }

        public void RemoveUsersFromGroup(string groupID, string userIDs)
        {
            CreateProxyClient().Using(client => client.RemoveUsersFromGroup(idsApiVersion, SessionID, groupID, userIDs));
        }

        public string CreateGroup(string groupName)
        {
            // Creates the group with the current session only, while CreateGroupInAccount also
            // names the organization.
            return CreateProxyClient().Using(client => client.CreateGroup(idsApiVersion, SessionID, groupName));
        }

        public string CreateGroupInAccount(string organizationGuid, string groupName)
        {
            return CreateProxyClient().Using(client => client.CreateGroupInAccount(idsApiVersion, SessionID, organizationGuid, groupName));
        }

        public void DeleteGroup(string groupID)
        {
            CreateProxyClient().Using(client => client.DeleteGroup(idsApiVersion, SessionID, groupID));
        }

        public void UpdateGroup(string groupId, string groupName)
        {
            CreateProxyClient().Using(client => client.UpdateGroup(idsApiVersion, SessionID, groupId, groupName));
        }

        /// <summary>
        /// Same pattern as QueryUsersDetails: the proxy filter is taken from the SDK wrapper, and
        /// the locator is not written back.
        /// </summary>
        public IDSQueryGroups QueryGroupDetails(IDSGroupFilter groupFilter, int batchSize, string locator)
        {
            var queryGroups = CreateProxyClient().Using(client => client.QueryGroupDetails(idsApiVersion, SessionID, groupFilter.GroupFilter, batchSize, locator));

            if (queryGroups != null)
            {
                return new IDSQueryGroups(queryGroups);
            }

            return null;
        }

        /// <summary>
        /// Group counterpart of QueryUsers, with the same filter building and locator handoff. It
        /// has no null SessionID check, so the call is always sent.
        /// </summary>
        public IDSQueryGroups QueryGroups(string[] groupIDs,
            string organizationID, int batchSize, ref string locator)
        {
            IDSServiceProxy.IDS_GroupFilter groupFilter = new IDSServiceProxy.IDS_GroupFilter();
            groupFilter.OrganisationGUID = organizationID;

            if (groupIDs != null && groupIDs.Length > 0)
            {
                if (groupFilter.GroupIds == null)
                {
                    groupFilter.GroupIds = new IDSServiceProxy._StringList();
                }
                foreach (var tempGroupID in groupIDs)
                {
                    groupFilter.GroupIds.Add(tempGroupID);
                }
            }

            // Copied for the lambda, as in QueryUsers.
            var requestLocator = locator;
            var queryGroups = CreateProxyClient().Using(client => client.QueryGroupDetails(idsApiVersion, SessionID, groupFilter, batchSize, requestLocator));

            if (queryGroups != null)
            {
                locator = queryGroups.RecordLocator;
                return new IDSQueryGroups(queryGroups);
            }

            return null;
        }

        public IDSQueryGroupMemberships QueryGroupMembershipDetails(IDSGroupMembershipFilter groupMembershipFilter,
            int batchSize, string locator)
        {
            var queryGroupMemberships = CreateProxyClient().Using(client =>
                client.QueryGroupMembershipDetails(idsApiVersion, SessionID, groupMembershipFilter.GroupMemberhipFilter, batchSize,
                    locator));

            if (queryGroupMemberships != null)
            {
                return new IDSQueryGroupMemberships(queryGroupMemberships);
            }

            return null;
        }

        public IDSServiceProxy.PaginationResultOfGroups GetGroups(string filter, string orderBy, int pageSize,
            int offset, bool fillUsers = true)
        {
            // fillUsers defaults to true and is passed straight to the server.
            return CreateProxyClient().Using(client => client.GetGroups(idsApiVersion, SessionID, filter, orderBy, pageSize,
                offset, fillUsers));
        }

        public IDSAccount GetAccountInfo()
        {
            // Reads the account of the current session; a null reply gives null.
            var account = CreateProxyClient().Using(client => client.GetAccountInfo(idsApiVersion, SessionID));

            if (account != null)
            {
                return new IDSAccount(account);
            }

            return null;
        }

        public IDSQueryAccounts QueryAccountDetails(IDSAccountFilter accountFilter,
            int batchSize, string locator)
        {
            var queryAccounts = CreateProxyClient().Using(client =>
                client.QueryAccountDetails(idsApiVersion, SessionID, accountFilter.AccountFilter, batchSize, locator));

            if (queryAccounts != null)
            {
                return new IDSQueryAccounts(queryAccounts);
            }

            return null;
        }

        public void UpdateAccount(IDSAccount account)
        {
            // Sends the proxy account object held by the SDK wrapper.
            CreateProxyClient().Using(client =>
                client.UpdateAccount(idsApiVersion, SessionID, account.Account));
        }

        public void RefreshLicensing()
        {
            CreateProxyClient().Using(client =>
                client.RefreshLicensing(idsApiVersion, SessionID));
        }

        public IDSServiceProxy._TFeaturesMappingList GetLicensesMapping()
        {
            // The license and feature lookups send only the API version and no session, and close
            // the proxy with CloseWcfClient after the call.
            var proxy = CreateProxyClient();
            var Mappings = proxy.GetLicensesMapping(idsApiVersion);

            proxy.CloseWcfClient();

            return Mappings;
        }

        public void SetLicensesMapping(IDSServiceProxy._TFeaturesMappingList mappings)
        {
            CreateProxyClient().Using(client =>
                client.SetLicensesMapping(idsApiVersion, mappings));
        }

        public System.Collections.Generic.List<string> GetServerFeatures()
        {
            var proxy = CreateProxyClient();
            var features = proxy.GetServerFeatures(idsApiVersion);

            proxy.CloseWcfClient();

            return features;
        }

        public IDSServiceProxy._TFeaureBundleList GetFeaturesBundles()
        {
            var proxy = CreateProxyClient();
            var featureBundles = proxy.GetFeaturesBundles(idsApiVersion);

            proxy.CloseWcfClient();

            return featureBundles;
        }

        public IDSServiceProxy._TAccessLicenseList GetClientAccessLicenses()
        {
            var proxy = CreateProxyClient();
            var licenses = proxy.GetClientAccessLicenses(idsApiVersion);

            proxy.CloseWcfClient();

            return licenses;
        }

        public bool CheckSystemLease()
        {
            // Returns the server's answer for the current session as it is.
            return CreateProxyClient().Using(client => client.CheckSystemLease(idsApiVersion, SessionID));
        }

        public SpaceInfo GetSpaceByDomain(string domain)
        {
            throw new System.NotImplementedException("This method not implemented by TORBETOR");
        }

        public void AddUserSpaceMemberships(string UserId, string SpaceId)
        {
            throw new System.NotImplementedException("This method not implemented by TORBETOR");
        }

        public void ReloadPlugins()
        {
            // Sent with the current session.
            CreateProxyClient().Using(client => client.ReloadPlugins(idsApiVersion, SessionID));
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Endpoint behavior that affects only the client side: ApplyClientBehavior registers the
        /// inspector it was given, and the other hooks do nothing.
        /// </summary>
        internal class IdentityBehavior : System.ServiceModel.Description.IEndpointBehavior
        {
            IdentityMessageInspector identityMessageInspector;

            public IdentityBehavior(IdentityMessageInspector identityMessageInspector)
            {
                this.identityMessageInspector = identityMessageInspector;
            }

            public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint)
            {
            }

            public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
            {
            }

            public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
            {
                // Each proxy gets its own inspector from CreateProxyClient, so an identity set on
                // one proxy is never sent through another.
                clientRuntime.MessageInspectors.Add(identityMessageInspector);
            }
        }


        /// <summary>
        /// Adds a one-shot Identity HTTP header to an outgoing request.
        /// </summary>
        internal class IdentityMessageInspector : System.ServiceModel.Dispatcher.IClientMessageInspector
        {
            /// <summary>
            /// Empty means nothing is sent; SetIdentity fills it and the next request clears it.
            /// </summary>
            string identity;

            public IdentityMessageInspector()
            {
                identity = string.Empty;
            }

            public void SetIdentity(string identity)
            {
                this.identity = identity;
            }

            public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
            {
                // With no identity set, the request goes out unchanged.
                if (string.IsNullOrEmpty(identity))
                {
                    return null;
                }

                object httpRequestMessageObject;
                // If the request already has HTTP request properties they are reused, and an
                // Identity header that is already there is kept rather than overwritten.
                if (request.Properties.TryGetValue(System.ServiceModel.Channels.HttpRequestMessageProperty.Name, out httpRequestMessageObject))
                {
                    var httpRequestMessage = httpRequestMessageObject as System.ServiceModel.Channels.HttpRequestMessageProperty;
                    if (string.IsNullOrEmpty(httpRequestMessage.Headers["Identity"]))
                    {
                        httpRequestMessage.Headers["Identity"] = identity;
                    }
                }
                else
                {
                    // Otherwise a new HTTP request property holding only this header is attached.
                    var httpRequestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                    httpRequestMessage.Headers.Add("Identity", identity);
                    request.Properties.Add(System.ServiceModel.Channels.HttpRequestMessageProperty.Name,
                        httpRequestMessage);
                }

                // Cleared after the first request, so later calls through the same proxy send no
                // Identity header.
                identity = string.Empty;

                // No correlation state is needed, since AfterReceiveReply does nothing.
                return null;
            }

            public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
            {
            }
        }
    }
}
