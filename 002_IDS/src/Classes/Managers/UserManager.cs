/*
 * Manages user accounts for the identity service: creating, updating, activating and deactivating
 * users, checking logins, resetting passwords through e-mailed tokens, and paging user searches.
 * Logins are checked against a stored MD5 hash, an LDAP bind or a Windows domain. User searches
 * are built as Dynamic LINQ strings. Each public method opens its own DataContext from
 * ConfigWrapper's connection, so work done through SessionManager, GroupManager or SpaceManager
 * runs outside that context and is saved separately. Create, add, update and deactivate consult
 * PluginRegistry before SaveChanges, while activation saves first and asks the plugins afterwards.
 * OnLogin takes a login result and creates a session only when none was attached, then records the
 * login event.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.DirectoryServices.AccountManagement;
using System.Globalization;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Net.Mail;
using System.ServiceModel;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using IDS.Classes.Base;
using IDS.Contract;
using IDS.Data;
using IDS.IDSPlugin;
using IDS.Interfaces;
using LicenseManager.Crypto;
using Unity;
using Newtonsoft.Json;
using Novell.Directory.Ldap;

namespace IDS.Classes.Managers
{
    public partial class UserManager
    {
        /// <summary>
        /// Organisation Guid given to users created through DoCreateNewUser when the incoming
        /// details carry no AccountId.
        /// </summary>
        private const string DefAccountId = "81132D6C-88D1-42A0-8ABB-08B0393537B9";

        /// <summary>
        /// Resolved once per UserManager and used for the system lease check, lease release at
        /// logoff, the spaces switch in password reset and the session lifetime.
        /// </summary>
        private readonly IIDSHelper idsHelper;

        public UserManager()
        {
            // Unity throws when an interface has no registration, so in that case constructing a
            // UserManager fails before any method can run.
            idsHelper = ServiceHostUnityContainer.Instance.Container.Resolve<IIDSHelper>();
        }

        #region Create

        /// <summary>
        /// creates a new user record and passes it to the registered plugins
        /// </summary>
        /// <param name="request"></param>
        /// <param name="userDetails"></param>
        /// <param name="silent"></param>
        /// <returns>new User guid</returns>
        public string DoCreateNewUser(ActionRequest request, IDS_CreateUser userDetails, bool silent = false)
        {
            // Checks run in order and the first failure throws, so a taken name is reported even
            // when the e-mail is also bad. UserAlreadyExists compares the name with both UserName
            // and Email of active users.
            if (userDetails == null || string.IsNullOrEmpty(userDetails.UserName)) { throw new Exception("Failed to create user: Username can not be empty"); }

            if (UserAlreadyExists(userDetails.UserName)) { throw new Exception(string.Format("Username: {0} already in use", userDetails.UserName)); }

            if (!IsValidEmail(userDetails.Email)) { throw new Exception("Failed to create user: Email is not valid"); }

            if (string.IsNullOrEmpty(userDetails.LastName)) { throw new Exception("Failed to create user: LastName can not be empty"); }

            // With no password supplied, a generated one is hashed with GetMD5 and written back
            // into userDetails, so the JSON handed to the plugins carries that hash, never the
            // generated plain text.
            if (string.IsNullOrEmpty(userDetails.Password)) { userDetails.Password = Helper.GeneratePassword(8, -1).GetMD5(); }

            var dbUser = new IDSUser();
            dbUser.CopyFromIDSDbUser(userDetails, true);

            // If the copied record has no password, the value from userDetails is taken as it
            // stands; otherwise the copied value is hashed here.
            dbUser.Password = string.IsNullOrEmpty(dbUser.Password) ? userDetails.Password : dbUser.Password.GetMD5();

            dbUser.ActivationStatus = "Active";
            dbUser.InitializeNewObject(request, false);


           // Example: AccountId null or "" gives DefAccountId; any other value is stored as given,
           // with no Organisations lookup, unlike DoAddUser.
           dbUser.OrganisationGuid = string.IsNullOrEmpty(userDetails.AccountId) ? DefAccountId : userDetails.AccountId;

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Adding only queues the insert; nothing reaches the database until SaveChanges
                // below.
                context.Users.Add(dbUser);

                string customUser = JsonConvert.SerializeObject(userDetails);
                string json;
                // The plugins see the serialized details before the save; a refusal throws with
                // the plugin's JSON as the message and the queued insert is dropped with the
                // context.
                if (!PluginRegistry.Instance.CreateNewUser(request.CurrentSessionGuid, customUser, out json))
                {
                    throw new Exception(json);
                }


                context.SaveChanges();

                return dbUser.Guid;
            }
        }

        #endregion
        #region Update


        public void DoUpdateUser(ActionRequest request, IDS_User userDetails)
        {
            // Validation mirrors creation but also requires UserId and Organisation; an invalid or
            // missing e-mail is reported as "Cannot clear email address".
            if (userDetails == null)
            {
                throw new Exception("Update User failed");
            }

            if (string.IsNullOrEmpty(userDetails.UserId))
            {
                throw new Exception("Update user failed: UserGUID can not be empty");
            }

            if (string.IsNullOrEmpty(userDetails.UserName))
            {
                throw new Exception("Update user failed: Cannot clear username");
            }

            if (!IsValidEmail(userDetails.Email))
            {
                throw new Exception("Update user failed: Cannot clear email address");
            }

            if (string.IsNullOrEmpty(userDetails.LastName))
            {
                throw new Exception("Update user failed: Cannot clear surname");
            }
            if (string.IsNullOrEmpty(userDetails.Organisation))
            {
                throw new Exception("Update user failed: Cannot clear organisation");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var user = context.Users.FirstOrDefault(x => x.Guid.Equals(userDetails.UserId));

                if (user == null)
                {
                    throw new Exception("Update User failed: invalid user GUID");
                }

                // The stored password is kept aside because CopyFromIDSDbUser may overwrite
                // Password with whatever the incoming user carries, including nothing.
                var password = user.Password;
                user.CopyFromIDSDbUser(userDetails);

                // A "Password" parameter wins over the copied value and is stored as given; no MD5
                // is applied on this path.
                var newPassword = userDetails.Parameters.Records

                    .GetParameterByName("Password");
                if (!string.IsNullOrEmpty(newPassword))
                {
                    user.Password = newPassword;
                }

                // Example: no parameter and an empty copied password leave user.Password empty, so
                // the previous value is restored; an update never blanks the password.
                if (string.IsNullOrEmpty(user.Password))
                {
                    user.Password = password;
                }


                user.ObjectUpdated(request);

                string customUser = JsonConvert.SerializeObject(userDetails);
                string json;
                // Plugins are asked before SaveChanges, so a refusal throws and the tracked
                // changes are discarded with the context.
                if (!PluginRegistry.Instance.UpdateUser(request.CurrentSessionGuid, customUser, out json))
                {
                    throw new Exception(json);
                }
                context.SaveChanges();

            }
        }

        #endregion
        #region Password
        /// <summary>
        /// Stores newPassword verbatim, with no hashing, so callers must pass the form they want
        /// kept. Login compares the stored value with the MD5 of the typed password, or with the
        /// value as sent when secureLogin is set. The reset token is cleared in the same save.
        /// </summary>
        public void ChangePassword(ActionRequest request, string userGuid, string newPassword)
        {
            if (string.IsNullOrEmpty(userGuid))
            {
                throw new Exception("Failed to Chagne password: UserGUID can not be empty");
            }
            if (string.IsNullOrEmpty(newPassword))
            {
                throw new Exception("Failed to Chagne password: NewPassword can not be empty");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var user = context.Users.FirstOrDefault(x => x.Guid.Equals(userGuid));

                if (user == null)
                {
                    throw new Exception("Change password failed: Invalid user GUID");
                }

                user.Password = newPassword;
                // An empty Token can never match again, because DoResetPasswordFinalize rejects an
                // empty token before its lookup; a finished reset link is therefore single-use.
                user.Token = string.Empty;
                user.TokenCreatedAt = DateTime.MinValue;

                user.ObjectUpdated(request);

                context.SaveChanges();
            }
        }
        #endregion

        public bool DoCheckSystemLease()
        {
            return idsHelper.CheckSystemLease();
        }

        /// <summary>
        /// A non-empty CurrentUserGuid on the request wins. Only without it is sessionGuid
        /// validated: SessionManager fills a fresh ActionRequest passed by ref, and that request's
        /// user Guid is returned.
        /// </summary>
        public string DoGetUserIDBySession(ActionRequest request, string sessionGuid = null)
        {
            if (request != null && !string.IsNullOrEmpty(request.CurrentUserGuid))
            {
                return request.CurrentUserGuid;
            }

            SessionManager sessionManager = new SessionManager();
            ActionRequest sessionRequest = new ActionRequest();
            sessionManager.ValidateSessionGUID(sessionGuid, ref sessionRequest);
            return sessionRequest.CurrentUserGuid;
        }

        /// <summary>
        /// Only records with Active == 1 are found, and organisation, admins and active groups are
        /// loaded because GetUserByGuid defaults to including them.
        /// </summary>
        public IDS_User DoGetUserInfo(string userGuid)
        {
            IDSDBUser dbUser = GetUserByGuid(userGuid, true);
            IDS_User user = new IDS_User();
            user.CopyFromDBUser(dbUser, true);

            return user;
        }
        #region Login

        public IDS_LoginResult DoLogin(string userName, string password, bool secureLogin)
        {
            // Missing input gets the same message as a wrong password, so the caller can't tell
            // the cases apart.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                throw new Exception("Invalid UserName/Password combination");
            }

            // Strips a domain prefix: "CORP\jdoe" becomes "jdoe"; with several backslashes only
            // the second segment survives, so "a\b\c" gives "b".
            userName = userName.Contains('\\') ? userName.Split('\\')[1] : userName;

            // This resolves to the one-argument GetActiveUser, which C# prefers over the overload
            // with optional parameters. That overload throws instead of returning null.
            var user = GetActiveUser(userName);
            AuthenticateUser(userName, password, secureLogin, user);
            return GetLoginResult(user);
        }

        /// <summary>
        /// Copies the full user into the result and lets SessionManager.GetExistingSession add
        /// session details; OnLogin creates a new session only if SessionId is still empty
        /// afterwards.
        /// </summary>
        private static IDS_LoginResult GetLoginResult(IDSDBUser user)
        {
            var resUser = new IDS_User();
            resUser.CopyFromDBUser(user, true);

            var result = new IDS_LoginResult
            {
                User = resUser
            };

            var sessionManager = new SessionManager();
            sessionManager.GetExistingSession(result);
            return result;
        }

        private void AuthenticateUser(string userName, string password, bool secureLogin, IDSDBUser user)
        {
            // The plain text is kept in pass because password may be replaced by its hash below,
            // and the LDAP and Windows checks need the unhashed value.
            var pass = password;

            // With secureLogin the value is compared untouched, as the hash; otherwise the typed
            // password is hashed first.
            if (!secureLogin)
            {
                password = password.GetMD5();
            }

            // A non-empty Domain marks an externally checked user; the stored Password is not
            // consulted at all for them.
            if (!string.IsNullOrEmpty(user.Domain))
            {
                // A hash can't be used for a bind or domain check, so secureLogin is refused for
                // these users; the reason sits in the inner exception while the outer message
                // stays generic.
                if (secureLogin)
                {
                    throw new Exception("Invalid UserName/Password combination", new Exception("MD5-passwords are not supported for the non-native authentication"));
                }
                // AuthType 2 treats Domain as an LDAP URL that carries host, port and bind DN, and
                // the user name is not used. Every other AuthType validates against the Windows
                // domain named by Domain.
                if (user.AuthType == 2)
                {
                    if (!LdapLogon(user.Domain, pass))
                    {
                        throw new Exception("Invalid UserName/Password combination");
                    }
                }
                else if (!WinLogon(user.Domain, userName, pass))
                {
                    throw new Exception("Invalid UserName/Password combination");
                }
            }
            else
            {
                // Native users: an ordinal string comparison of the stored value with the computed
                // or supplied hash.
                if (user.Password != password)
                {
                    throw new Exception("Invalid UserName/Password combination");
                }
            }
        }

        private IDSDBUser GetActiveUser(string userName)
        {
            // activeUserOnly is false, so an inactive account is still found and reported below as
            // "not activated" rather than as a bad password. Case is ignored by upper-casing both
            // sides.
            var user = GetUser(x => x.UserName.ToUpper().Equals(userName.ToUpper()), false);

            if (user == null)
            {
                throw new Exception("Invalid UserName/Password combination");
            }
            // Both markers must agree: Active non-zero and ActivationStatus exactly "Active";
            // "Inactive" and "Requires Activation" both fail here.
            if (user.Active == 0 || user.ActivationStatus != "Active")
            {
                throw new Exception("User is not activated.");
            }

            return user;
        }

        public void OnLogin(ActionRequest request, IDS_LoginResult sessionInfo)
        {
            // CreateSession receives the result so it can fill SessionId; the login event below is
            // then registered with whichever SessionId the result holds, new or existing.
            if (string.IsNullOrEmpty(sessionInfo.SessionId))
            {
                var sessionManager = new SessionManager();
                sessionManager.CreateSession(request, sessionInfo);
            }

            var eventManager = new EventManager();
            eventManager.RegisterIDSEvent(request, sessionInfo.SessionId, "Login", sessionInfo.User.UserName);
        }

        #endregion

        /// <summary>
        /// Returns login result for specified user Guid
        /// </summary>
        /// <param name="userGuid"></param>
        /// <returns></returns>
        public IDS_LoginResult DoLoginOnBehalf(string userGuid)
        {
            if (string.IsNullOrEmpty(userGuid))
            {
                throw new Exception("UserGUID cannot be empty");
            }

            // No password is checked, and only the Active flag is tested, not ActivationStatus. An
            // account still marked "Requires Activation" but with Active set passes here, though
            // DoLogin would refuse it.
            var user = GetUser(x => x.Guid.Equals(userGuid), false);

            if (user == null)
            {
                throw new Exception("User not found");
            }

            if (user.Active == 0) { throw new Exception("User is not activated."); }


            return GetLoginResult(user);
        }

        public void DoLogout(string sessionID)
        {
            // A null or empty id makes logout a no-op instead of the invalid-session exception
            // DoLogoff would throw.
            if (!string.IsNullOrEmpty(sessionID))
            {
                DoLogoff(sessionID);
                OnLogoff(sessionID);
            }
        }

        public void DoLogoff(string sessionGuid)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Only an active session row is accepted, so logging off the same session twice
                // throws on the second call.
                var sessionLog =
                    context.SessionLog.FirstOrDefault(
                        x => x.Guid.Equals(sessionGuid) && x.Active == 1);
                if (sessionLog == null)
                {
                    throw new Exception(string.Format("Failed to get session. Invalid Session GUID. SessionID({0})", sessionGuid));
                }

                // The lease is released before the row is marked inactive and saved; if
                // SaveChanges then fails, the lease is gone while the session row stays active.
                idsHelper.ReleaseLease(sessionGuid);

                sessionLog.Active = 0;

                context.SaveChanges();
            }
        }

        public void OnLogoff(string sessionGuid)
        {
        }

        public void DoLogoutUser(ActionRequest request, string userGuid)
        {
            if (string.IsNullOrEmpty(userGuid))
            {
                throw new Exception("Logout user failed: UserGUID can not be empty");
            }

            // Own sessions can't be ended through this call; logging oneself out goes through
            // DoLogout with a session id.
            if (request.CurrentUserGuid.Equals(userGuid))
            {
                throw new Exception("Failed to logout user: Cannot logout current user");
            }

            var sessionManager = new SessionManager();
            sessionManager.DeactivateSession(request, userGuid);
        }

        public void DoActivateUser(ActionRequest request, string userGuid, string newPassword, string picture)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var user = context.Users.FirstOrDefault(x => x.Guid.Equals(userGuid,StringComparison.OrdinalIgnoreCase));

                if (user == null)
                {
                    throw new Exception(string.Format("Activate User failed: Invalid user Guid. UserGUID ({0})", userGuid));
                }

                // Already active users are refused, which also keeps a repeated activation from
                // replacing the password.
                if (user.ActivationStatus.Equals("Active", StringComparison.OrdinalIgnoreCase))
                {
                    throw new Exception(string.Format("Activate User failed: This username is already active. UserGUID ({0})", userGuid));
                }

                // Only a user awaiting activation is activated without a session; a deactivated one is brought
                // back by an administrator of the user's organisation or a global administrator, as DoDeactivateUser asks.
                if (!user.ActivationStatus.Equals("Requires Activation", StringComparison.OrdinalIgnoreCase) &&
                    (string.IsNullOrEmpty(request.CurrentUserGuid) ||
                     (!user.OrganisationGuid.Equals(request.CurrentOrganisationGuid) && !new SessionManager().HasAdminRole(request.CurrentUserGuid))))
                {
                    throw new Exception("Insufficient privileges. Please contact your administrator.");
                }

                // The e-mail already stored on the record must parse as an address; activation
                // takes no e-mail from the caller.
                if (!IsValidEmail(user.Email))
                {
                    throw new Exception(string.Format("Activate User failed: User email can not be empty. UserGUID ({0})", userGuid));
                }

                // Any other row with the same name, ignoring case and whatever its state, blocks
                // activation, so the name can't end up on two records.
                CheckDuplicateUser(user.Guid, user.UserName);

                user.UserName = user.UserName;
                user.Picture = picture;
                user.Active = 1;

                user.ActivationStatus = "Active";

                string encryptedPassword = string.Empty;

                // A supplied password is hashed; without one a generated password is hashed and
                // stored. The generated plain value is neither returned nor passed to the plugins.
                if (!string.IsNullOrEmpty(newPassword))
                {
                    user.Password = newPassword.GetMD5();
                }
                else
                {
                    encryptedPassword = Helper.GeneratePassword(8, -1);
                    user.Password = encryptedPassword.GetMD5();
                }

                user.ObjectUpdated(request);

                // Saved before the plugin call, unlike create and update: a plugin refusal throws
                // after the activation is already committed. The plugins receive the raw
                // newPassword, which may be empty.
                context.SaveChanges();

                string customJson;
                if (!PluginRegistry.Instance.ActivateUser(request.CurrentSessionGuid, userGuid, newPassword, picture, out customJson))
                {
                    throw new Exception(customJson);
                }
            }
        }

        public void DoDeactivateUser(ActionRequest request, string userGuid, bool deleteUser)
        {
            if (string.IsNullOrEmpty(userGuid))
            {
                throw new Exception("Delete user failed: UserGUID can not be empty");
            }

            // Deleting or deactivating oneself is refused before any lookup.
            if (request.CurrentUserGuid.Equals(userGuid))
            {
                throw new Exception("Failed to deactivate user: Cannot delete current user");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var user = context.Users.FirstOrDefault(x => x.Guid.Equals(userGuid));
                
                if (user == null)
                {
                    // An unknown Guid returns without error, so a repeated call on a removed
                    // record does nothing.
                    return;
                }

                var sessionManager = new SessionManager();
                // Callers from the same organisation pass without a role check; callers from
                // another organisation need HasAdminRole.
                if (!user.OrganisationGuid.Equals(request.CurrentOrganisationGuid) &&
                    !sessionManager.HasAdminRole(request.CurrentUserGuid))
                {
                    throw new Exception("Insufficient privileges. Please contact your administrator.");
                }

                // Sessions are ended through SessionManager before anything here is saved, and
                // this method does not restore them if a later step throws.
                sessionManager.DeactivateSession(request, userGuid);

                user.ActivationStatus = "Inactive";
                
                // Deletion keeps the row but clears Active and UserName; UserAlreadyExists and
                // CheckDuplicateUser then no longer see the old name, so it can be used again.
                if (deleteUser)
                {
                    user.Active = 0;
                    user.UserName = null;

                    // Get and remove groupmemberships.
                    var groupManager = new GroupManager();
                    // GetUserByGuid runs in its own context, so it still reads the saved Active =
                    // 1 and finds the user although Active was just set to 0 here. Example:
                    // memberships in groups g1 and g2 become "g1,g2" for DoRemoveUserFromGroups.
                    var dbUser = this.GetUserByGuid(user.Guid, true);

                    if (dbUser != null && dbUser.Groups != null && dbUser.Groups.Count > 0)
                    {
                        List<string> listGroups = dbUser.Groups.Select(x => x.Guid).ToList();
                        var groups = string.Join(",", listGroups);
                        groupManager.DoRemoveUserFromGroups(request, user.Guid, groups);
                    }
                }
                else
                {
                    // Only the non-delete path stamps the record through ObjectUpdated.
                    user.ObjectUpdated(request);
                }

                string customJson;
                // The plugin veto comes after the session and group changes but before
                // SaveChanges, so a refusal drops only the status changes held in this context.
                if (!PluginRegistry.Instance.DeactivateUser(request.CurrentSessionGuid, user.Guid, deleteUser, out customJson))
                {
                    throw new Exception(customJson);
                }
                context.SaveChanges();
            }
        }

        public IDS_QueryUsers DoQueryUsersDetails(IDS_UserFilter filter, int batchSize, string recordLocator, ActionRequest request)
        {
            #region get admin group set

            SessionManager sessionManager = new SessionManager();
            // Non-admins may not ask for extra data. Unless they search by exact e-mail or by
            // explicit UserIds, they must pass an AccountId equal to their own organisation.
            if (!sessionManager.HasAdminRole(request.CurrentUserGuid))
            {
                if (filter.GetExtraData)
                {
                    throw new Exception("Insufficient privileges. Please contact your administrator.");
                }

                if (!filter.Exact || string.IsNullOrEmpty(filter.EMail))
                {
                    if (filter.UserIds == null || filter.UserIds.Count <= 0)
                    {
                        // When the request lacks the caller's organisation, it is read from the
                        // caller's user record and written back into request, so the caller sees
                        // the filled value afterwards.
                        if (string.IsNullOrEmpty(request.CurrentOrganisationGuid))
                        {
                            #region try to get current organisation guid
                            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
                            {
                                var currentUser = context.Users
                                    .FirstOrDefault(
                                        x =>  x.Guid.Equals(request.CurrentUserGuid));
                                if (currentUser != null)
                                {
                                    request.CurrentOrganisationGuid = currentUser.OrganisationGuid;
                                }
                            }
                            #endregion
                        }

                        if (string.IsNullOrEmpty(filter.AccountId) || !filter.AccountId.Equals(request.CurrentOrganisationGuid))
                        {
                            throw new Exception("Insufficient privileges. Please contact your administrator.");
                        }
                    }
                }
                
            }

            #endregion

            #region Get result records and wrap it to 

            var retValue = new IDS_QueryUsers();
            retValue.Records = new _IDS_UserList();

            // Example: batchSize 0 or 900 pages by 500, and 25 stays 25; a negative value throws.
            // recordLocator is the numeric offset from the previous page, and a non-numeric value
            // makes Convert.ToInt32 throw.
            if (batchSize < 0) { throw new Exception("Invalid batchSize"); }

            var PAGESIZE = batchSize == 0 || batchSize > 500 ? 500 : batchSize;
            var start = string.IsNullOrEmpty(recordLocator) ? 0 : Convert.ToInt32(recordLocator);

            //Check if user requests only exact user account information
            bool exactGuery = start == 0 && batchSize == 1;

            // A request for one row from offset zero is treated as a lookup. Its search criteria
            // run as separate queries joined by Union instead of one OR-ed clause. Predicates are
            // Dynamic LINQ strings with @n placeholders, and whereValues holds the values by
            // index, so the string and the list must grow together through AddQueryParameter.
            List<string> additionalWhere = new List<string>();
            List<object> whereValues = new List<object>();
            string whereClause = string.Empty;

            // With UserIds, the clause is only Guid matches joined by ||. The Active,
            // ActivationStatus and AccountId filters further down sit in the else branch and are
            // skipped.
            if (filter.UserIds != null && filter.UserIds.Count > 0)
            {
                whereClause = string.Join(" || ",  filter.UserIds
                    .Select(userGuid => string.Format("@Guid.Equals(@{0})", AddQueryParameter(whereValues, userGuid))).ToList());
            }
            else
            {
                if (filter.Exact)
                {
                    //User details requested. Find exact user name, email or full name (name + surname)
                    if (!string.IsNullOrEmpty(filter.UserName)) { whereClause = string.Format("UserName.ToUpper().Equals(@{0})", AddQueryParameter(whereValues, filter.UserName.ToUpper())); }
                    if (!string.IsNullOrEmpty(filter.FullName))
                    {
                        if (!string.IsNullOrEmpty(whereClause)) { whereClause += " && "; }
                        // A space after the first character marks a full name, which is compared
                        // with UserName. A single word, or one whose only space is at index 0, is
                        // matched against FirstName or LastName through one shared placeholder.
                        if (filter.FullName.IndexOf(' ') > 0)
                        {
                            whereClause += string.Format("UserName.ToUpper().Equals(@{0})", AddQueryParameter(whereValues, filter.FullName.ToUpper()));
                        }
                        else
                        {
                            whereClause += string.Format("(FirstName.ToUpper().Equals(@{0}) || LastName.ToUpper().Equals(@{0}))"
                                , AddQueryParameter(whereValues, filter.FullName.ToUpper()));
                        }
                    }

                    if (!string.IsNullOrEmpty(filter.EMail))
                    {
                        if (!string.IsNullOrEmpty(whereClause)) { whereClause += " && "; }
                        whereClause += string.Format("Email.ToUpper().Equals(@{0})", AddQueryParameter(whereValues, filter.EMail.ToUpper()));
                    }
                }
                else
                {
                    //Find all user accounts similar to the spcified criteria
                    if (!string.IsNullOrEmpty(filter.UserName))
                    {
                        // In lookup mode each criterion becomes its own additionalWhere entry;
                        // otherwise the criteria are OR-ed into whereClause.
                        if (exactGuery)
                        {
                            additionalWhere.Add(
                                string.Format("UserName.ToUpper().Contains(@{0})"
                                    , AddQueryParameter(whereValues, filter.UserName.ToUpper())));
                        }
                        else
                        {
                            whereClause = string.Format("UserName.ToUpper().Contains(@{0})"
                                , AddQueryParameter(whereValues, filter.UserName.ToUpper()));
                        }
                    }

                    if (!string.IsNullOrEmpty(filter.FullName))
                    {
                        //At the moment interface cant send me an exact (FirstName LastName) so all I can do it tro 
                        //either search in the UserName field. Or if no space is found search in both FirstName and LastName.
                        if (exactGuery)
                        {
                            if (filter.FullName.IndexOf(' ') > 0)
                            {
                                additionalWhere.Add(
                                    string.Format("UserName.ToUpper().Contains(@{0})"
                                        , AddQueryParameter(whereValues, filter.FullName.ToUpper())));
                            }
                            else
                            {
                                additionalWhere.Add(string.Format(
                                    "FirstName.ToUpper().Contains(@{0}) || LastName.ToUpper().Contains(@{0})",
                                    AddQueryParameter(whereValues, filter.FullName.ToUpper())));
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(whereClause)) whereClause += " || ";

                            if (filter.FullName.IndexOf(' ') > 0)
                            {
                                whereClause +=
                                    string.Format("UserName.ToUpper().Contains(@{0})"
                                        , AddQueryParameter(whereValues, filter.FullName.ToUpper()));
                            }
                            else
                            {
                                whereClause += string.Format(
                                    "FirstName.ToUpper().Contains(@{0}) || LastName.ToUpper().Contains(@{0})",
                                    AddQueryParameter(whereValues, filter.FullName.ToUpper()));
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(filter.EMail))
                    {
                        if (exactGuery)
                        {
                            additionalWhere.Add(
                                string.Format("Email.ToUpper().Contains(@{0})"
                                    , AddQueryParameter(whereValues, filter.EMail.ToUpper())));
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(whereClause)) whereClause += " || ";
                            whereClause +=
                                string.Format("Email.ToUpper().Contains(@{0})"
                                    , AddQueryParameter(whereValues, filter.EMail.ToUpper()));
                        }
                    }
                }

                // Parentheses keep the OR-ed criteria together before the AND-ed filters are
                // appended, so "A || B" becomes "(A || B) && Active = 1".
                if (!string.IsNullOrEmpty(whereClause))
                {
                    whereClause = string.Format("({0})", whereClause);
                }

                //Get users only from this space
                if (!filter.GetExtraData)
                {
                    if (!string.IsNullOrEmpty(whereClause)) { whereClause += " && "; }
                    // Without GetExtraData only Active = 1 rows are returned, and ActiveOnly also
                    // drops accounts awaiting activation. With GetExtraData, which only admins
                    // reach, deleted and inactive rows are included.
                    whereClause += "Active = 1";

                    if (filter.ActiveOnly)
                    {
                        if (!string.IsNullOrEmpty(whereClause)) { whereClause += " && "; }
                        whereClause += string.Format("ActivationStatus != \"{0}\""
                            , "Requires Activation");
                    }
                }

                if (!string.IsNullOrEmpty(filter.AccountId))
                {
                    if (!string.IsNullOrEmpty(whereClause)) { whereClause += " && "; }
                    // Example: UserName "bob", EMail "x", AccountId "A", non-exact, not a lookup,
                    // no extra data gives "(UserName.ToUpper().Contains(@0) ||
                    // Email.ToUpper().Contains(@1)) && Active = 1 && OrganisationGUID = @2" with
                    // values ["BOB", "X", "A"].
                    whereClause += string.Format("OrganisationGUID = @{0}", AddQueryParameter(whereValues, filter.AccountId));
                }
            }


            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                #region query users

                IQueryable<IDSUser> result = null;

                // Each additionalWhere entry is AND-ed with the shared filters and the queries are
                // joined with Union, giving the OR of the criteria without duplicate rows. Every
                // query gets the whole whereValues array and uses only its own indices.
                if (exactGuery && additionalWhere.Count > 0)
                {
                    foreach (var glue in additionalWhere)
                    {
                        string whereCondition;
                        //Append main where clause to the where clause
                        if (!string.IsNullOrEmpty(whereClause))
                        {
                            whereCondition = string.Format("{0} && ({1})", whereClause, glue);
                        }
                        else
                        {
                            whereCondition = glue;
                        }

                        result = (result == null)
                            ? context.Users.Where(whereCondition, whereValues.ToArray())
                            : result.Union(context.Users.Where(whereCondition, whereValues.ToArray()));
                    }
                }
                else
                {
                    // With no criteria and no filters, every user row is selected.
                    result = string.IsNullOrEmpty(whereClause)
                        ? context.Users
                        : context.Users.Where(whereClause, whereValues.ToArray());
                }


                

                
                // With a Modified date set, only rows changed after it are returned, ordered by
                // change time; otherwise rows are ordered by creation time. Entity Framework needs
                // an ordering before Skip.
                if (Helper.DateTimeIsSpecified(filter.Modified))
                {
                    result = result.Where(x => x.LastModifiedAt > filter.Modified).OrderBy(x => x.LastModifiedAt);
                }
                else
                {
                    result = result.OrderBy(x => x.CreatedAt);
                }

                // Example: start 500 with PAGESIZE 500 returns rows 500 to 999 of the ordered set.
                var users = result.Skip(start).Take(PAGESIZE).ToList();

                #endregion

                #region peopulate user extended info, recordlocator, return result

                string organisationName = null;

                foreach (var user in users)
                {
                    var userResult = new IDS_User();

                    var extendedUser = new IDSDBUser(user);
                    userResult.CopyFromDBUser(extendedUser, filter.GetExtraData);

                    organisationName = null;


                    // The organisation name is fetched with a separate query for each user; an
                    // unknown organisation leaves Organisation null.
                    if (string.IsNullOrEmpty(organisationName))
                    {
                        var userOrg = context.Organisations.FirstOrDefault(x => x.Guid.Equals(user.OrganisationGuid));
                        if (userOrg != null)
                        {
                            organisationName = userOrg.Name;
                        } 
                    }

                    userResult.Organisation = organisationName;

                    retValue.Records.Add(userResult);

                }

                //Calculate record locator
                retValue.RecordLocator = (start + PAGESIZE).ToString(CultureInfo.InvariantCulture);
                // The locator always advances by PAGESIZE, and Done is set only when a short page
                // comes back. Example: 120 rows with PAGESIZE 500 gives "500" and Done true.
                // Exactly 500 rows gives Done false, and the next call returns an empty page with
                // Done true.
                retValue.Done = retValue.Records.Count < PAGESIZE;

                #endregion
            }

            #endregion

            return retValue;
        }
        /// <summary>
        /// Get a full users details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="userGuid"></param>
        /// <returns>IDS_User user representation</returns>
        public IDS_User DoQueryFullUserDetails(ActionRequest request, string userGuid)
        {
            if (string.IsNullOrEmpty(userGuid))
            {
                throw new Exception("Get user details failed: UserGUID can not be empty");
            }

            var retValue = new IDS_User();

            // Only active users are found, and request plays no part in this lookup.
            var dbUser = GetUserByGuid(userGuid, true);

            retValue.CopyFromDBUser(dbUser, true);
            return retValue;
        }


        public string DoAddUser(ActionRequest request, IDS_User user)
        {
            if (user == null || string.IsNullOrEmpty(user.UserName))
            {
                throw new Exception("Failed to add user: UserName can not be empty");
            }

            if (string.IsNullOrEmpty(user.LastName))
            {
                throw new Exception("Failed to add user: LastName can not be empty");
            }

            // Unlike DoCreateNewUser, an organisation is required and must exist, and the e-mail
            // is not validated.
            if (string.IsNullOrEmpty(user.AccountId))
            {
                throw new Exception("Failed to add user: OrganisationGUID can not be empty");
            }



            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var organisation = context.Organisations.FirstOrDefault(x => x.Guid.Equals(user.AccountId));
                if (organisation == null)
                {
                    throw new Exception(string.Format("Unable to locate Organisation details. OrganisationGUID ({0})", user.AccountId));
                }

                if (UserAlreadyExists(user.UserName))
                {
                    throw new Exception(string.Format("Username: {0} already in use", user.UserName));
                }

                var dbUser = new IDSUser();
                dbUser.CopyFromIDSDbUser(user, true);
                dbUser.InitializeNewObject(request, false);

                // A "Password" parameter, matched ignoring case, is stored as given with no
                // hashing; without one a generated password is hashed.
                var userPassword = user.Parameters.Records.FirstOrDefault(x => x.Name.Equals("Password", StringComparison.OrdinalIgnoreCase));

                dbUser.Password = userPassword == null ? Helper.GeneratePassword(8, -1).GetMD5() : userPassword.Value;

                dbUser.Active = 1;
                dbUser.ActivationStatus = "Active";
                // AuthType is narrowed to a short, and Convert.ToInt16 throws for values outside
                // the Int16 range.
                dbUser.AuthType = Convert.ToInt16(user.AuthType);

                string customUser = JsonConvert.SerializeObject(user);
                string json;
                // The plugins are asked before the record is even queued, so a refusal leaves
                // nothing to save.
                if (!PluginRegistry.Instance.AddUser(request.CurrentSessionGuid, customUser, out json))
                {
                    throw new Exception(json);
                }

                context.Users.Add(dbUser);
                context.SaveChanges();

                return dbUser.Guid;
            }
        }
        #region Common

        /// <summary>
        /// Finds a user by Guid ignoring case, optionally only with Active == 1, and returns null
        /// when none matches. The organisation is always loaded, and admins and groups are loaded
        /// on request. Unlike GetUser, memberships and groups are limited to rows with Active == 1.
        /// </summary>
        public IDSDBUser GetUserByGuid(string userGuid, bool activeUserOnly, bool includeAdmins = true, bool includeGroups = true, bool includeSpaces = true)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var user = context.Users.FirstOrDefault(x => x.Guid.Equals(userGuid, StringComparison.OrdinalIgnoreCase) && (!activeUserOnly || x.Active == 1));
                
                if (user == null)
                {
                    return null;
                }

                var retValue = new IDSDBUser(user);
                
                retValue.Organisation = context.Organisations.FirstOrDefault(x => x.Guid.Equals(retValue.OrganisationGuid));
                if (includeAdmins) { retValue.Admins.AddRange(context.Admins.Where(x => x.UserGuid.Equals(retValue.Guid)).ToList()); }
                if (includeGroups)
                {
                    retValue.GroupMemberships.AddRange(context.GroupMemberships.Where(x => x.UserGuid.Equals(retValue.Guid) && x.Active == 1).ToList());
                    if (retValue.GroupMemberships != null)
                    {
                        var listGroupMembership = retValue.GroupMemberships.Select(groupMembership => groupMembership.GroupGuid).ToList();
                        // Groups come from one query over the collected membership Guids; AddRange
                        // enumerates it while the context is still open.
                        retValue.Groups.AddRange(context.Groups.Where(x => listGroupMembership.Contains(x.Guid) && x.Active == 1));
                    }
                }

                return retValue;
            }
        }


        public string DoResetPassword(ActionRequest request, string spaceGuid, string userName)
        {
            if (string.IsNullOrEmpty(userName)) { throw new Exception("Reset password failed: Username cannot be empty"); }
            if (string.IsNullOrEmpty(spaceGuid)) { throw new Exception("Reset password failed: SpaceGUID cannot be empty"); }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The name is matched ignoring case and only with ActivationStatus "Active",
                // without admins or groups. An unknown or non-active name throws, with the name in
                // the inner exception.
                var user = GetActiveUser(userName, false, false);
                if (user == null) { throw new Exception("Reset password failed: Invalid user name", new Exception(String.Format("UserName ({0})", userName))); }

                #region Get User Public Spaces

                // When the spaces switch is on, the user's public spaces are added before the
                // token is issued.
                if (idsHelper.CheckSpaces())
                {
                    var spaceManager = new SpaceManager();
                    spaceManager.AddPublicSpacesToUser(request, user);
                }

                #endregion

                //Update user details, assign new reset token

                var dbUser = context.Users.FirstOrDefault(x => x.Guid.Equals(user.Guid));

                // A fresh Guid token and its UTC creation time are saved before the mail goes out,
                // so if sending throws the token stays stored and usable.
                var token = Helper.GetNewGuid();

                if (dbUser != null)
                {
                    dbUser.Token = token;
                    dbUser.TokenCreatedAt = Helper.DateTimeUtcNow;
                    dbUser.ObjectUpdated(request);
                }

                context.SaveChanges();

                SendPasswordRessetEmail(user.Guid, spaceGuid, user.Name, user.FirstName, user.Email, token);

                return user.Email;
            }
        }

        /// <summary>
        /// Will change user password & remove reset token from user record
        /// </summary>
        /// <param name="request"></param>
        /// <param name="userGuid">User to change password for</param>
        /// <param name="newPassword">New password</param>
        /// <param name="token">Token that will be checked to confirm the operation</param>
        public void DoResetPasswordFinalize(ActionRequest request, string userGuid, string newPassword, string token)
        {
            if (string.IsNullOrEmpty(userGuid))

            {
                throw new Exception("Reset password failed: UserGUID cannot be empty");
            }
            if (string.IsNullOrEmpty(token))
            {
                throw new Exception("Reset password failed: Token cannot be empty");
            }




            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                //Get user without adding roles to conserve memory
                var dbUser = context.Users.FirstOrDefault(x => x.Guid.Equals(userGuid) && x.Token.Equals(token));

                if (dbUser == null)
                {
                    throw new Exception("Failed to get user account. Invalid user GUID");
                }
                // Age is measured in days. Example: with a lifetime of 2, a token created 49 hours
                // ago has TotalDays of about 2.04 and is rejected. A row without TokenCreatedAt is
                // rejected too.
                if (!dbUser.TokenCreatedAt.HasValue || (Helper.DateTimeUtcNow - dbUser.TokenCreatedAt.Value).TotalDays > Constants.ResetPasswordTokenLifeTime)
                {
                    throw new Exception("Token is invalid");
                }
                
                // ChangePassword opens its own context, reloads the user and saves newPassword
                // unhashed while clearing the token; this context only served the check. An empty
                // newPassword throws there.
                ChangePassword(request, userGuid, newPassword);
            }

        }

        public string DoSendActivationLink(string spaceGuid, string userEmail)
        {
            if (string.IsNullOrEmpty(spaceGuid)) { throw new Exception("Reset password failed: SpaceGUID cannot be empty"); }
            if (string.IsNullOrEmpty(userEmail)) { throw new Exception("Reset password failed: Username cannot be empty"); }

            string retValue;

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The value is compared with either UserName or Email, ignoring case, but only
                // among users still awaiting activation.
                var user = context.Users.FirstOrDefault(x => (x.UserName.ToLower().Equals(userEmail.ToLower()) || x.Email.ToLower().Equals(userEmail.ToLower())) && x.ActivationStatus == "Requires Activation");

                if (user == null)
                {
                    throw new Exception("User is not exists or already activated");
                }

                // Check if user is registed to the space.
                var spaceManager = new SpaceManager();
                // Spaces are read as the target user, through a request built from that user's
                // Guid and organisation, not as the caller.
                var spaces = spaceManager.DoGetUserSpaces(new ActionRequest()
                {
                    CurrentUserGuid = user.Guid,
                    CurrentOrganisationGuid = user.OrganisationGuid
                });

                // SpaceID is compared with the given Guid case-sensitively.
                if (!spaces.Records.Any(x => x.SpaceID.Equals(spaceGuid)))
                {
                    throw new Exception("Insufficient privileges. User is not registered in this space");
                }

                SendActivationLinkEmail(user.Guid, spaceGuid, user.Name, user.FirstName, user.Email);

                retValue = user.Email;
            }

            return retValue;
        }

        public PaginationResultOfUsers GetUsersActiveSessions(ActionRequest request)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var currentTime = Helper.DateTimeUtcNow;
                // Example: a lifetime of 3600 seconds at 12:00 UTC keeps sessions created after
                // 11:00. The lifetime is read for the caller's session.
                var sessionExpireTime = currentTime.AddSeconds(-1 * idsHelper.GetSessionLifetime(request.CurrentSessionGuid));

                var users = context.Users.Where(
                    user =>
                        user.Active == 1 && user.OrganisationGuid.Equals(request.CurrentOrganisationGuid));

                var sessions = context.SessionLog.Where(s => s.Active == 1);

                // The join yields one row per active session, so a user with two recent sessions
                // appears twice. ToList runs the SQL before ToIdsUser maps each row in memory.
                var queryResult = users.Join(sessions, user => user.Guid, session => session.UserGuid, (user, session) => new { user, session }).
                    Where(h => h.session.CreatedAt > sessionExpireTime).Select(h => h.user);

                var result = new PaginationResultOfUsers();
                result.Items = queryResult.ToList().Select(u => u.ToIdsUser()).ToList();

                return result;
            }
        }
        #endregion

        #region Helpers
        private void SendActivationLinkEmail(string userGuid, string spaceGuid, string userName, string firstName, string userEmail)
        {
        }




        /// <summary>
        /// Returns false for null, empty or unparsable input instead of throwing; MailAddress's
        /// constructor throws on malformed text. Each rejection lands in the same catch and is
        /// logged.
        /// </summary>
        private bool IsValidEmail(string emailAddress)
        {
            
            try
            {
                if (string.IsNullOrEmpty(emailAddress))
                {
                    throw new Exception("Failed to create user: Email can not be empty");
                }

                var m = new MailAddress(emailAddress);
                if (string.IsNullOrEmpty(m.Address))
                {
                    throw new Exception("Wrong email");
                }
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                return false;
            }


            return true;
        }

        /// <summary>
        /// Any failure, such as a bad URL, an unreachable host or a rejected bind, returns false.
        /// Disconnect runs in every case, and only a successful bind with the URL's DN counts as a
        /// login.
        /// </summary>
        private static bool LdapLogon(string url, string password)
        {
            var ldap = new LdapConnection();
            try
            {
                var u = new LdapUrl(url);
                ldap.Connect(u.Host, u.Port);
                ldap.Bind(u.getDN(), password);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                ldap.Disconnect();
            }
        }

        private bool WinLogon(string domainName, string userName, string password)
        {
            // The user name without domain prefix is checked with Negotiate against the named
            // domain; the context is disposed after the single check.
            using (var pc = new PrincipalContext(ContextType.Domain, domainName))
            {
                return pc.ValidateCredentials(userName, password, ContextOptions.Negotiate);
            }
        }


        /// <summary>
        /// Method check if user already exists in the system
        /// </summary>
        /// <param name="userName"></param>
        /// <returns>true if user already existsf, false if not</returns>
        private bool UserAlreadyExists(string userName)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Only rows with Active == 1 count, and the name is compared with both UserName
                // and Email ignoring case, so a name equal to another active user's e-mail is
                // taken.
                var user = context.Users.Any(x => x.Active == 1 && (x.UserName.ToUpper().Equals(userName.ToUpper()) || x.Email.ToUpper().Equals(userName.ToUpper())));

                return user;
            }
        }

        /// <summary>
        /// Method returns a user the wrapped into a classes that have extended Admins and Groups
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="activeUserOnly"></param>
        /// <param name="includeAdmins"></param>
        /// <param name="includeGroups"></param>
        /// <param name="includeSpaces"></param>
        /// <returns></returns>
        private IDSDBUser GetUser(System.Linq.Expressions.Expression<Func<IDSUser, bool>> expression, bool activeUserOnly = true, bool includeAdmins = true, bool includeGroups = true, bool includeSpaces = true)
        {
            // The expression selects candidates, activeUserOnly narrows them to Active == 1, and
            // the first match is wrapped. Admin and membership Guids are compared ignoring case,
            // and neither memberships nor groups are filtered by Active.
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var user = context.Users.Where(expression);

                var dbUser = user.FirstOrDefault(x => !activeUserOnly || x.Active == 1);

                if (dbUser == null)
                {
                    return null;
                }

                var retValue = new IDSDBUser(dbUser);

                retValue.Organisation = context.Organisations.FirstOrDefault(x => x.Guid.Equals(retValue.OrganisationGuid));
                if (includeAdmins) { retValue.Admins.AddRange(context.Admins.Where(x => x.UserGuid.Equals(retValue.Guid, StringComparison.OrdinalIgnoreCase)).ToList()); }
                if (includeGroups)
                {
                    retValue.GroupMemberships.AddRange(context.GroupMemberships.Where(x => x.UserGuid.Equals(retValue.Guid, StringComparison.OrdinalIgnoreCase)).ToList());
                    if (retValue.GroupMemberships != null)
                    {
                        var listGroupMembership = retValue.GroupMemberships.Select(groupMembership => groupMembership.GroupGuid).ToList();
                        retValue.Groups.AddRange(context.Groups.Where(x => listGroupMembership.Contains(x.Guid)));
                    }
                }

                return retValue;
            }
        }


        /// <summary>
        /// Returns an activated user by user name
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="includeAdmins"></param>
        /// <param name="includeGroups"></param>
        /// <param name="includeSpaces"></param>
        /// <returns></returns>
        private IDSDBUser GetActiveUser(string userName, bool includeAdmins = true, bool includeGroups = true, bool includeSpaces = true)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Used by DoResetPassword: it returns null instead of throwing, and requires
                // ActivationStatus "Active" without testing the Active flag.
                var user = context.Users.FirstOrDefault(x => x.UserName.ToUpper().Equals(userName.ToUpper()) && x.ActivationStatus.Equals("Active"));


                if (user == null)
                {
                    return null;
                }

                var retValue = new IDSDBUser(user);

                retValue.Organisation = context.Organisations.FirstOrDefault(x => x.Guid.Equals(retValue.OrganisationGuid));
                if (includeAdmins) { retValue.Admins.AddRange(context.Admins.Where(x => x.UserGuid.Equals(retValue.Guid, StringComparison.OrdinalIgnoreCase)).ToList()); }
                if (includeGroups)
                {
                    retValue.GroupMemberships.AddRange(context.GroupMemberships.Where(x => x.UserGuid.Equals(retValue.Guid, StringComparison.OrdinalIgnoreCase)).ToList());
                    if (retValue.GroupMemberships != null)
                    {
                        var listGroupMembership = retValue.GroupMemberships.Select(groupMembership => groupMembership.GroupGuid).ToList();
                        retValue.Groups.AddRange(context.Groups.Where(x => listGroupMembership.Contains(x.Guid)));
                    }
                }

                return retValue;
            }
        }

        private void CheckDuplicateUser(string userGUID, string userName)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Any other row with the same name, ignoring case and whatever its state, counts
                // as a duplicate; the row with userGUID itself is excluded so a user never clashes
                // with itself.
                var user = context.Users.FirstOrDefault(x => x.UserName.ToUpper().Equals(userName.ToUpper()) && !x.Guid.Equals(userGUID));

                if (user != null)
                {

                    throw new Exception(
                        string.Format("This username is already in use. {0} UserName ({1})", 
                            "", userName));
                }
            }
        }

        private void SendPasswordRessetEmail(string userGuid, string spaceGuid, string userName, string firstName, string email, string token)
        {
            var spaceManager = new SpaceManager();
            // The space must exist; its Parameters string holds comma-separated key=value pairs
            // read below.
            var space = spaceManager.DoGetSpace(spaceGuid);

            if (space == null)
            {
                throw new Exception("Failed to retrieve request space");
            }

            var prms = space.Parameters.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            var spaceProperties = new Dictionary<string, string>();

            foreach (var param in prms)
            {
                // Entries without '=' are skipped, and only the text between the first and second
                // '=' is kept, so "k=a=b" stores "a"; a repeated key keeps its last value.
                var kvp = param.Split('=');
                if (kvp.Length <= 1) continue;

                spaceProperties[kvp[0]] = kvp[1];
            }

            var resetLink = string.Empty;
            foreach (var spaceProperty in spaceProperties)
            {
                // The key match is case-sensitive. $domain becomes the space's Domain and a
                // trailing slash is ensured before userGuid and token are appended as two path
                // segments.
                if (spaceProperty.Key.Equals("ResetPasswordHost"))
                {
                    resetLink = spaceProperty.Value.Replace("$domain", space.Domain);
                    if (resetLink.EndsWith("/")) { break; }
                    resetLink += "/";
                    break;
                }
            }

            // Message body and subject are looked up per space by their keys.
            var messageKey = GetMessageText("IML0001", space.SpaceID);
            var subjectKey = GetMessageText("IMLS001", space.SpaceID);

            if (string.IsNullOrEmpty(resetLink))
            {
                // Without ResetPasswordHost the link uses the space's Domain over http, with a
                // resetpassword fragment route followed by userGuid and token.
                resetLink = string.Format("http://{0}/#resetpassword/{1}/{2}", space.Domain, userGuid, token);
            }
            else
            {
                resetLink += string.Format("{0}/{1}", userGuid, token);
            }


            var messageText = MessageHelper.PrepareMessageTempalte(messageKey);
            // The prepared template takes the first name as {0} and the link as {1}; a template
            // with higher-numbered placeholders makes string.Format throw.
            messageText = string.Format(messageText, firstName, resetLink);
            AmazonSES.SendEmail(userName, email, "Example Mailer", "Example Mailer<support@mailer.example>", subjectKey, messageText, "utf-8");
        }

        private static int AddQueryParameter(List<object> values, object value)
        {
            values.Add(value);
            return values.Count - 1;
        }


        #endregion
    }
}
