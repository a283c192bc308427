/*
 * Wraps the request and result objects of the identity service proxy in public classes whose
 * properties read and write straight through to the wrapped proxy object, so edits made through a
 * wrapper change the object that is later sent or read. Internal constructors adopt an existing
 * proxy object, while the parameterless public ones create a fresh one; for users and accounts
 * that fresh object gets empty parameter and group containers. List-valued members are
 * DxpEnumerator subclasses that turn each proxy item into a wrapper and back. The owning classes
 * cache these list wrappers on first read, and on assignment they replace both the proxy records
 * and the cache. Login results and users also answer administrator, group-membership and parameter
 * questions by scanning these name/value lists.
 */
namespace Melnotro.Sdk.DxpAppServer
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

    #endregion

    #region Classes

    /// <summary>
    ///     Preserve the result of login function call
    /// </summary>
    public class IDSLoginResult
    {
        /// <summary>
        /// The proxy login result that every property reads and writes; the internal constructor
        /// sets it and the private one leaves it null.
        /// </summary>
        private Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_LoginResult loginResult;

        #region Constructors and Destructors

        /// <summary>
        /// Stores the given proxy result; every property below forwards to it.
        /// </summary>
        internal IDSLoginResult(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_LoginResult loginResult)
        {
            this.loginResult = loginResult;
        }

        /// <summary>
        /// Unwraps to the proxy result held inside. Converting a null IDSLoginResult throws
        /// NullReferenceException because the operator reads its field.
        /// </summary>
        public static implicit operator Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_LoginResult(IDSLoginResult loginResult)
        {
            return loginResult.loginResult;
        }

        /// <summary>
        ///     Prevents a default instance of the <see cref="IDSLoginResult" /> class from being created.
        /// </summary>
        private IDSLoginResult()
            : base()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets or sets SessionId.
        /// </summary>
        public string SessionId
        {
            get
            {
                return this.loginResult.SessionId;
            }

            set
            {
                this.loginResult.SessionId = value;
            }
        }

        /// <summary>
        ///     Gets or sets User.
        /// </summary>
        public IDSUser User
        {
            get
            {
                // Each read builds a new IDSUser around the proxy user, so the Parameters and
                // Groups caches of one read are not shared with the next; IsAccountAdmin below
                // builds up to two such wrappers per call.
                return new IDSUser(this.loginResult.User);
            }

            set
            {
                // Stores the proxy user held by the given wrapper; a null value throws
                // NullReferenceException.
                this.loginResult.User = value.User;
            }
        }

        /// <summary>
        ///     Gets or sets LastUseDate.
        /// </summary>
        public DateTime LastUseDate
        {
            get
            {
                return this.loginResult.LastUseDate;
            }

            set
            {
                this.loginResult.LastUseDate = value;
            }
        }

        private bool PasswordExpired
        {
            get
            {
                // Kept private, so code outside this class can't reach the password-expired flag
                // through this wrapper, though the proxy result still carries it.
                return this.loginResult.PasswordExpired;
            }

            set
            {
                this.loginResult.PasswordExpired = value;
            }
        }

        /// <summary>
        ///     Gets or sets AllowedFeatures.
        /// </summary>
        public List<string> AllowedFeatures
        {
            get
            {
                // Each read returns a new StringList built from the proxy result's feature list.
                return new StringList(this.loginResult.AllowedFeatures);
            }

            set
            {
                this.loginResult.AllowedFeatures = (StringList)value;
            }
        }

        /// <summary>
        ///     Check whether the user is the administrator of the account
        /// </summary>
        public bool IsAccountAdmin
        {
            get
            {
                // A primary administrator counts as account admin without any group scan.
                if (this.User.PrimaryAdministrator)
                {
                    return true;
                }

                // Otherwise a group makes the user account admin when it has a parameter named
                // exactly "Name" whose value is exactly "Administrators" or "Group
                // Administrators". Matching is ordinal and case-sensitive, so a group named
                // "administrators" does not count. A group parameter with a null Name throws
                // before a match is found.
                return this.User.Groups.Any(p => p.Any(g => g.Name.Equals("Name") && (g.Value.Equals("Administrators") || g.Value.Equals("Group Administrators"))));
            }
        }

        /// <summary>
        ///     Check whether the user is flagged as a system administrator
        /// </summary>
        public bool IsSystemAdmin
        {
            get
            {
                // Both sides are compared after ToUpperInvariant, so a parameter "isAdmin" with
                // value "True" matches, while value "yes" does not. A parameter with a null Name
                // throws, as does a null Value on a parameter named IsAdmin.
                return this.User.Parameters.Any(p => p.Name.ToUpperInvariant() == "ISADMIN" && p.Value.ToUpperInvariant() == "TRUE");
            }
        }
        
        #endregion
    }

    /// <summary>
    ///     Define a wrapper for user operations
    /// </summary>
    public class IDSUser
    {
        /// <summary>
        /// Cached wrapper over User.Parameters.Records, built on the first read of Parameters.
        /// </summary>
        private IDSParameterList parameters;

        /// <summary>
        /// Cached wrapper over User.Groups.Records, where each group is itself a name/value
        /// parameter list.
        /// </summary>
        private IDSAssets groups;

        #region Public Properties

        /// <summary>
        /// The proxy user that all properties forward to; IDSCreateUser stores its IDS_CreateUser
        /// here and casts it back.
        /// </summary>
        internal IDS_User User { get; set; }

        /// <summary>
        ///     Gets or sets UserId.
        /// </summary>
        public string UserId
        {
            get
            {
                return this.User.UserId;
            }

            set
            {
                this.User.UserId = value;
            }
        }

        /// <summary>
        ///     Gets or sets AccountId.
        /// </summary>
        public string AccountId
        {
            get
            {
                return this.User.AccountId;
            }

            set
            {
                this.User.AccountId = value;
            }
        }

        /// <summary>
        ///     Gets or sets UserName.
        /// </summary>
        public string UserName
        {
            get
            {
                return this.User.UserName;
            }

            set
            {
                this.User.UserName = value;
            }
        }

        /// <summary>
        ///     Gets or sets Domain.
        /// </summary>
        public string Domain
        {
            get
            {
                return this.User.Domain;
            }

            set
            {
                this.User.Domain = value;
            }
        }

        /// <summary>
        ///     Gets or sets FirstName.
        /// </summary>
        public string FirstName
        {
            get
            {
                return this.User.FirstName;
            }

            set
            {
                this.User.FirstName = value;
            }
        }

        /// <summary>
        ///     Gets or sets LastName.
        /// </summary>
        public string LastName
        {
            get
            {
                return this.User.LastName;
            }

            set
            {
                this.User.LastName = value;
            }
        }

        /// <summary>
        ///     Gets or sets FullName.
        /// </summary>
        public string FullName
        {
            get
            {
                return this.User.FullName;
            }

            set
            {
                this.User.FullName = value;
            }
        }

        /// <summary>
        ///     Gets or sets Email.
        /// </summary>
        public string Email
        {
            get
            {
                return this.User.Email;
            }

            set
            {
                this.User.Email = value;
            }
        }

        /// <summary>
        ///     Gets or sets Organisation.
        /// </summary>
        public string Organisation
        {
            get
            {
                return this.User.Organisation;
            }

            set
            {
                this.User.Organisation = value;
            }
        }

        /// <summary>
        ///     Gets or sets AuthType.
        /// </summary>
        public IDS_AuthType AuthType
        {
            get
            {
                return this.User.AuthType;
            }

            set
            {
                this.User.AuthType = value;
            }
        }

        /// <summary>
        ///     Gets or sets PrimaryAdministrator.
        /// </summary>
        public bool PrimaryAdministrator
        {
            get
            {
                return this.User.PrimaryAdministrator;
            }

            set
            {
                this.User.PrimaryAdministrator = value;
            }
        }

        /// <summary>
        ///     Gets or sets LastLoginDate.
        /// </summary>
        public DateTime LastLoginDate
        {
            get
            {
                return this.User.LastLoginDate;
            }

            set
            {
                this.User.LastLoginDate = value;
            }
        }

        /// <summary>
        ///     Gets or sets LastModifiedDate.
        /// </summary>
        public DateTime LastModifiedDate
        {
            get
            {
                return this.User.LastModifiedDate;
            }

            set
            {
                this.User.LastModifiedDate = value;
            }
        }

        /// <summary>
        ///     Gets or sets Parameters.
        /// </summary>
        public IDSParameterList Parameters
        {
            get
            {
                // The wrapper is built once and cached; a set replaces the cached wrapper with the
                // newly assigned one.
                if (this.parameters == null)
                {
                    // Throws NullReferenceException when the proxy user has no Parameters
                    // container, which the IDSUser(IDS_User) constructor does not create itself.
                    this.parameters = new IDSParameterList(User.Parameters.Records);
                }

                return this.parameters;
            }

            set
            {
                // The underlying records are replaced and the cached wrapper now points at them.
                this.User.Parameters.Records = value.PrameterList;
                this.parameters = value;
            }
        }

        /// <summary>
        ///     Gets or sets Group.
        /// </summary>
        public IDSAssets Groups
        {
            get
            {
                // Cached on first read, like Parameters; a set replaces the cached wrapper.
                if (this.groups == null)
                {
                    // Like Parameters, this needs the proxy user's Groups container to exist.
                    this.groups = new IDSAssets(this.User.Groups.Records);
                }
                return this.groups;
            }

            set
            {
                // A null value throws here, before the cache changes, so both sides stay as they
                // were.
                this.User.Groups.Records = value.ParametersList;
                this.groups = value;
            }
        }

        #endregion

        public IDSUser(IDS_User user)
        {
            // Holds the given proxy user as is. Its Parameters and Groups containers must already
            // exist before those properties, or the parameter and group helpers, are used.
            this.User = user;
        }

        public IDSUser()
        {
            // Builds a user with empty parameter and group containers, so Parameters, Groups and
            // the helpers below work on a brand new instance.
            this.User = new IDS_User()
            {
                Parameters = new IDS_Parameters() { Records = new _IDS_ParameterList() },
                Groups = new IDS_Assets() { Records = new _IDS_ParametersList() }
            };
        }

        public bool IsInGroup(string groupId)
        {
            // Looks for a group whose "GroupId" parameter equals groupId by ordinal,
            // case-sensitive comparison. A null groupId matches only a GroupId parameter whose
            // value is null.
            return this.Groups.Any(g => g.Any(p => p.Name == "GroupId" && p.Value == groupId));
        }

        public bool IsInGroupByName(string groupName)
        {
            // Same scan as IsInGroup, but against each group's "Name" parameter, so the group name
            // must match exactly, including case.
            return this.Groups.Any(g => g.Any(p => p.Name == "Name" && p.Value == groupName));
        }

        /// <summary>
        /// Set parameter value
        /// </summary>
        /// <param name="name">the parameter name</param>
        /// <param name="value">the new value</param>
        public void SetParameterValue(string name, string value)
        {
            // The lookup ignores case. Setting "theme" when "Theme" exists overwrites that
            // parameter's value and keeps its stored name "Theme"; only a name that is missing
            // adds a new parameter.
            var param = this.GetParameter(name);

            if (param == null)
            {
                // Added through the cached Parameters wrapper, which sits over the proxy user's
                // parameter records.
                this.Parameters.Add(new IDSParameter(name, value));
            }
            else
            {
                // Writes into the proxy parameter held by the found wrapper; no new entry is
                // added.
                param.Value = value;
            }
        }

        /// <summary>
        /// Get parameter value
        /// </summary>
        /// <param name="name">the parameter name</param>
        /// <returns>the parameter value</returns>
        public string GetParameterValue(string name)
        {
            // A missing parameter yields string.Empty, so callers can't tell a missing parameter
            // from one set to an empty string. A present parameter whose value is null returns
            // null.
            var param = this.GetParameter(name);
            if (param == null)
            {
                return string.Empty;
            }
            else
            {
                return param.Value;
            }
        }

        private IDSParameter GetParameter(string name)
        {
            // The first match wins when stored names differ only in case. A stored parameter with
            // a null Name throws if it is reached before a match.
            return this.Parameters.FirstOrDefault(m => m.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Get user groups' id list
        /// </summary>
        /// <returns>Groups' id list</returns>
        public IEnumerable<string> GetTrusteeList()
        {
            // Starts with the user's own id, so the result is never empty even for a user with no
            // groups; the id goes in even when it is null.
            var g = new List<string> { this.UserId };

            // Only the first "GroupId" parameter of each group counts, because the inner loop
            // breaks after it whether it was new or not; a group without one adds nothing.
            // Example: user "u1" with groups carrying GroupId g1, g1 and g2 gives ["u1", "g1",
            // "g2"].
            foreach (var paramList in this.Groups)
            {
                foreach (var param in paramList)
                {
                    if (param.Name == "GroupId")
                    {
                        // The Contains check also drops a group id equal to the user's id. It is a
                        // linear scan, so the total work grows with the square of the number of
                        // groups.
                        if (g.Contains(param.Value))
                        {
                            break;
                        }
                        else
                        {
                            g.Add(param.Value);
                            break;
                        }
                    }
                }
            }

            return g;
        }
    }

    /// <summary>
    ///     Container of User list
    /// </summary>
    public class IDSUserList : DxpEnumerator<IDSUser, IDS_User>
    {
        #region Public Properties

        /// <summary>
        /// Typed view of the base List, which both constructors set to a _IDS_UserList.
        /// </summary>
        internal _IDS_UserList UserList
        {
            get
            {
                return (_IDS_UserList)this.List;
            }

            set
            {
                this.List = value;
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The base is given an empty IDSUser array, and List is then replaced by the proxy list,
        /// so this wrapper and its owner's Records refer to the same proxy list.
        /// </summary>
        internal IDSUserList(_IDS_UserList userList): base(new IDSUser[0])
        {
            this.UserList = userList;
        }

        public IDSUserList()
            : base(new IDSUser[0])
        {
            // A new, empty proxy list, ready to be assigned to a query result or an account.
            this.UserList = new _IDS_UserList();
        }
        #endregion

        #region Methods

        /// <summary>
        ///     To convert from IDSUser to Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_User
        /// </summary>       
        protected override IDS_User VaultTypeToALUType(IDSUser user)
        {
            // Hands back the proxy user the wrapper already holds, not a new one, so the object in
            // the list is the one the wrapper edits.
            return user.User;
        }

        /// <summary>
        ///     To convert from Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_User to IDSUser
        /// </summary>
        protected override IDSUser ALUTypeToVaultType(IDS_User user)
        {
            // Wraps the proxy user in a new IDSUser, so each conversion gives a fresh wrapper with
            // its own empty Parameters and Groups caches.
            return new IDSUser(user);
        }

        #endregion
    }

    /// <summary>
    ///     Define a wrapper for parameter list
    /// </summary>
    public class IDSParameterList : DxpEnumerator<IDSParameter, IDS_Parameter>
    {
        #region Public Properties

        /// <summary>
        /// Typed view of the base List, which both constructors set to a _IDS_ParameterList.
        /// </summary>
        internal _IDS_ParameterList PrameterList
        {
            get
            {
                return (_IDS_ParameterList)this.List;
            }

            set
            {
                this.List = value;
            }
        }

        #endregion

        #region Constructors and Destructors

        internal IDSParameterList(_IDS_ParameterList parameters): base(new IDSParameter[0])
        {
            // Keeps the given proxy list as the backing list, so this wrapper and its owner's
            // Records refer to the same list.
            this.PrameterList = parameters;
        }

        public IDSParameterList()
            : base(new IDSParameter[0])
        {
            // An empty proxy list for a standalone parameter list that can later be assigned to a
            // user or an account.
            this.PrameterList = new _IDS_ParameterList();
        }
        #endregion

        #region Methods

        /// <summary>
        ///     To convert from IDSParameter to Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_Parameter
        /// </summary>       
        protected override IDS_Parameter VaultTypeToALUType(IDSParameter parameter)
        {
            // Returns the proxy parameter held by the wrapper itself.
            return parameter.Parameter;
        }

        /// <summary>
        ///     To convert from Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_Parameter to IDSParameter
        /// </summary>
        protected override IDSParameter ALUTypeToVaultType(IDS_Parameter parameter)
        {
            // Wraps a proxy parameter in a new IDSParameter around that same object.
            return new IDSParameter(parameter);
        }

        #endregion                
    }

    /// <summary>
    /// A list of groups or group memberships, each a parameter list of name/value pairs such as
    /// "GroupId" and "Name", kept over a proxy _IDS_ParametersList of IDS_Parameters records.
    /// </summary>
    public class IDSAssets : DxpEnumerator<IDSParameterList, IDS_Parameters>
    {
        /// <summary>
        /// Typed view of the base List, which both constructors set to a _IDS_ParametersList.
        /// </summary>
        internal _IDS_ParametersList ParametersList
        {
            get
            {
                return (_IDS_ParametersList)this.List;
            }
            set
            {
                this.List = value;
            }
        }

        /// <summary>
        /// Adopts the proxy list of groups as the backing list.
        /// </summary>
        internal IDSAssets(_IDS_ParametersList parametersList): base(new IDSParameterList[0])
        {
            this.ParametersList = parametersList;
        }

        public IDSAssets()
            : base(new IDSParameterList[0])
        {
            // An empty proxy list for a standalone instance.
            this.ParametersList = new _IDS_ParametersList();
        }
        protected override IDS_Parameters VaultTypeToALUType(IDSParameterList parameters)
        {
            // Builds a new IDS_Parameters container around the wrapper's own proxy list, so the
            // container is new but the records inside it are the same list.
            return new IDS_Parameters() { Records = parameters.PrameterList };
        }

        protected override IDSParameterList ALUTypeToVaultType(IDS_Parameters parameters)
        {
            // Wraps only the container's Records; the container object itself is not kept.
            return new IDSParameterList(parameters.Records);
        }
    }

    /// <summary>
    ///     Define a wrapper for parameter operations
    /// </summary>
    public class IDSParameter
    {
        /// <summary>
        /// The proxy name/value pair that Name and Value forward to.
        /// </summary>
        internal IDS_Parameter Parameter { get; set; }

        internal IDSParameter(IDS_Parameter parameter)
        {
            // Wraps an existing proxy parameter, so edits through Name and Value change that
            // object.
            this.Parameter = parameter;
        }

        public IDSParameter(string name, string value)
        {
            // The proxy parameter is created first, because the Name and Value setters write into
            // it.
            this.Parameter = new IDS_Parameter();
            this.Name = name;
            this.Value = value;
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets Name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.Parameter.Name;
            }

            set
            {
                this.Parameter.Name = value;
            }
        }

        /// <summary>
        ///     Gets or sets Value.
        /// </summary>
        public string Value
        {
            get
            {
                return this.Parameter.Value;
            }

            set
            {
                this.Parameter.Value = value;
            }
        }

        #endregion
    }

    /// <summary>
    ///     Wrapper for creating a new vault user
    /// </summary>
    public class IDSCreateUser : IDSUser
    {
        internal IDS_CreateUser CreateUser
        {
            get
            {
                // The constructors here store an IDS_CreateUser in User. The cast fails if
                // something later assigns a plain IDS_User to User.
                return (IDS_CreateUser)this.User;
            }

            set
            {
                this.User = value;
            }
        }

        internal IDSCreateUser(IDS_CreateUser createUser)
        {
            // The base IDSUser() constructor has already run and built a plain IDS_User with
            // containers. This line replaces it with the given proxy object, so only createUser is
            // kept.
            this.CreateUser = createUser;
        }

        public IDSCreateUser()
        {
            // Replaces the plain user built by the base constructor with an IDS_CreateUser that
            // has the same empty parameter and group containers, so inherited members such as
            // Parameters and SetParameterValue work on a new instance.
            this.CreateUser = new IDS_CreateUser()
            {
                Parameters = new IDS_Parameters() { Records = new _IDS_ParameterList() },
                Groups = new IDS_Assets() { Records = new _IDS_ParametersList() }
            };
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets Password.
        /// </summary>
        public string Password
        {
            get
            {
                // Password, Activate and SendEmail exist only on the create-user proxy type and
                // reach it through the cast in CreateUser.
                return this.CreateUser.Password;
            }

            set
            {
                this.CreateUser.Password = value;
            }
        }

        /// <summary>
        ///     Gets or sets Activate.
        /// </summary>
        public bool Activate
        {
            get
            {
                return this.CreateUser.Activate;
            }

            set
            {
                this.CreateUser.Activate = value;
            }
        }

        /// <summary>
        ///     Gets or sets SendEmail.
        /// </summary>
        public bool SendEmail
        {
            get
            {
                return this.CreateUser.SendEmail;
            }

            set
            {
                this.CreateUser.SendEmail = value;
            }
        }

        #endregion
    }

    /// <summary>
    ///     Features mapped to the certain user. (this class is not thread safety)
    /// </summary>
    public class FeaturesMapping
    {
        /// <summary>
        /// The proxy mapping that both properties read and write directly.
        /// </summary>
        private TFeaturesMapping data;

        internal FeaturesMapping(TFeaturesMapping data)
        {
            this.data = data;
        }

        /// <summary>
        /// Unwraps to the proxy mapping; converting a null FeaturesMapping throws
        /// NullReferenceException because the operator reads its field.
        /// </summary>
        public static implicit operator TFeaturesMapping(FeaturesMapping item)
        {
            return item.data;
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets UserGUID.
        /// </summary>
        public string UserGUID
        {
            get
            {
                return this.data.UserGUID;
            }

            set
            {
                this.data.UserGUID = value;
            }
        }

        /// <summary>
        ///     Gets or sets Features.
        /// </summary>
        public List<string> Features
        {
            get
            {
                return this.data.Features;
            }

            set
            {
                this.data.Features = (_StringList)value;
            }
        }

        #endregion
    }

    /// <summary>
    /// User filter criteria kept in an IDS_UserFilter proxy object that every property forwards to.
    /// </summary>
    public class IDSUserFilter
    {
        internal IDS_UserFilter UserFilter { get; set; }

        internal IDSUserFilter(IDS_UserFilter userFilter)
        {
            this.UserFilter = userFilter;
        }

        public IDSUserFilter()
        {
            // Only UserIds is preset, to an empty list, so its getter has a list to build from;
            // the other fields keep whatever the proxy type gives them.
            this.UserFilter = new IDS_UserFilter()
            {
                UserIds = new _StringList()
            };
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets UserName.
        /// </summary>
        public string UserName
        {
            get
            {
                return this.UserFilter.UserName;
            }

            set
            {
                this.UserFilter.UserName = value;
            }
        }

        /// <summary>
        ///     Gets or sets FullName.
        /// </summary>
        public string FullName
        {
            get
            {
                return this.UserFilter.FullName;
            }

            set
            {
                this.UserFilter.FullName = value;
            }
        }

        /// <summary>
        ///     Gets or sets EMail.
        /// </summary>
        public string EMail
        {
            get
            {
                return this.UserFilter.EMail;
            }

            set
            {
                this.UserFilter.EMail = value;
            }
        }

        /// <summary>
        ///     Gets or sets Organisation.
        /// </summary>
        public string Organisation
        {
            get
            {
                return this.UserFilter.Organisation;
            }

            set
            {
                this.UserFilter.Organisation = value;
            }
        }

        /// <summary>
        ///     Gets or sets AccountId.
        /// </summary>
        public string AccountId
        {
            get
            {
                return this.UserFilter.AccountId;
            }

            set
            {
                this.UserFilter.AccountId = value;
            }
        }

        /// <summary>
        ///     Gets or sets Exact.
        /// </summary>
        public bool Exact
        {
            get
            {
                return this.UserFilter.Exact;
            }

            set
            {
                this.UserFilter.Exact = value;
            }
        }

        /// <summary>
        ///     Gets or sets UserIds.
        /// </summary>
        public List<string> UserIds
        {
            get
            {
                // Each read returns a new StringList built from the stored ids.
                return new StringList(this.UserFilter.UserIds);
            }

            set
            {
                // Each write stores a new StringList built from the given list.
                this.UserFilter.UserIds = new StringList(value);
            }
        }

        /// <summary>
        ///     Gets or sets Modified.
        /// </summary>
        public DateTime Modified
        {
            get
            {
                return this.UserFilter.Modified;
            }

            set
            {
                this.UserFilter.Modified = value;
            }
        }

        /// <summary>
        ///     Gets or sets GetExtraData.
        /// </summary>
        public bool GetExtraData
        {
            get
            {
                return this.UserFilter.GetExtraData;
            }

            set
            {
                this.UserFilter.GetExtraData = value;
            }
        }

        /// <summary>
        ///     Gets or sets ActiveOnly.
        /// </summary>
        public bool ActiveOnly
        {
            get
            {
                return this.UserFilter.ActiveOnly;
            }

            set
            {
                this.UserFilter.ActiveOnly = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// A user query result held in an IDS_QueryUsers proxy object: the Done flag, RecordLocator and
    /// the user records.
    /// </summary>
    public class IDSQueryUsers
    {
        /// <summary>
        /// Cached wrapper over QueryUsers.Records, created on the first read of Records.
        /// </summary>
        private IDSUserList records;

        internal IDS_QueryUsers QueryUsers { get; set; }

        internal IDSQueryUsers(IDS_QueryUsers queryUsers)
        {
            this.QueryUsers = queryUsers;
        }

        public IDSQueryUsers()
        {
            // Only the proxy object is created; Records wraps whatever proxy list it holds when
            // Records is first read.
            this.QueryUsers = new IDS_QueryUsers();
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets Done.
        /// </summary>
        public bool Done
        {
            get
            {
                return this.QueryUsers.Done;
            }

            set
            {
                this.QueryUsers.Done = value;
            }
        }

        /// <summary>
        ///     Gets or sets RecordLocator.
        /// </summary>
        public string RecordLocator
        {
            get
            {
                return this.QueryUsers.RecordLocator;
            }

            set
            {
                this.QueryUsers.RecordLocator = value;
            }
        }

        /// <summary>
        ///     Gets or sets Records.
        /// </summary>
        public IDSUserList Records
        {
            get
            {
                // Cached on first read; a later set replaces the service records and this cached
                // wrapper.
                if (this.records == null)
                {
                    this.records = new IDSUserList(this.QueryUsers.Records);
                }
                return this.records;
            }

            set
            {
                // A null value throws here, before either the proxy records or the cache changes.
                this.QueryUsers.Records = value.UserList;
                this.records = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Group filter criteria kept in an IDS_GroupFilter proxy object.
    /// </summary>
    public class IDSGroupFilter
    {
        internal IDS_GroupFilter GroupFilter { get; set; }

        internal IDSGroupFilter(IDS_GroupFilter groupFilter)
        {
            this.GroupFilter = groupFilter;
        }

        public IDSGroupFilter()
        {
            // Presets GroupIds to an empty list, so the GroupIds getter has a list to build from.
            this.GroupFilter = new IDS_GroupFilter()
            {
                GroupIds = new _StringList()
            };
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets GroupIds.
        /// </summary>
        public List<string> GroupIds
        {
            get
            {
                // Each read returns a new StringList built from the stored group ids.
                return new StringList(this.GroupFilter.GroupIds);
            }

            set
            {
                // Each write stores a new StringList built from the given list.
                this.GroupFilter.GroupIds = new StringList(value);
            }
        }

        /// <summary>
        ///     Gets or sets OrganisationGUID.
        /// </summary>
        public string OrganisationGUID
        {
            get
            {
                return this.GroupFilter.OrganisationGUID;
            }

            set
            {
                this.GroupFilter.OrganisationGUID = value;
            }
        }

        /// <summary>
        ///     Gets or sets Modified.
        /// </summary>
        public DateTime Modified
        {
            get
            {
                return this.GroupFilter.Modified;
            }

            set
            {
                this.GroupFilter.Modified = value;
            }
        }

        /// <summary>
        ///     Gets or sets GetExtraData.
        /// </summary>
        public bool GetExtraData
        {
            get
            {
                return this.GroupFilter.GetExtraData;
            }

            set
            {
                this.GroupFilter.GetExtraData = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// A group query result held in an IDS_QueryGroups proxy object, with its group records exposed
    /// as an IDSAssets wrapper.
    /// </summary>
    public class IDSQueryGroups
    {
        /// <summary>
        /// Cached wrapper over QueryGroups.Groups.Records, created on the first read of Groups.
        /// </summary>
        private IDSAssets groups;

        internal IDS_QueryGroups QueryGroups { get; set; }

        internal IDSQueryGroups(IDS_QueryGroups queryGroups)
        {
            this.QueryGroups = queryGroups;
        }

        public IDSQueryGroups()
        {
            // Only the proxy object is created. No Groups container is set here, so the Groups
            // property relies on the proxy object having one.
            this.QueryGroups = new IDS_QueryGroups();
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets Done.
        /// </summary>
        public bool Done
        {
            get
            {
                return this.QueryGroups.Done;
            }

            set
            {
                this.QueryGroups.Done = value;
            }
        }

        /// <summary>
        ///     Gets or sets RecordLocator.
        /// </summary>
        public string RecordLocator
        {
            get
            {
                return this.QueryGroups.RecordLocator;
            }

            set
            {
                this.QueryGroups.RecordLocator = value;
            }
        }

        /// <summary>
        ///     Gets or sets Groups.
        /// </summary>
        public IDSAssets Groups
        {
            get
            {
                if (this.groups == null)
                {
                    // Reaches through QueryGroups.Groups to its Records, so a null Groups
                    // container throws NullReferenceException on the first read.
                    this.groups = new IDSAssets(this.QueryGroups.Groups.Records);
                }
                return this.groups;
            }

            set
            {
                // Replaces the records inside the existing Groups container, not the container
                // itself.
                this.QueryGroups.Groups.Records = value.ParametersList;
                this.groups = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Group membership filter criteria kept in an IDS_GroupMembershipFilter proxy object.
    /// </summary>
    public class IDSGroupMembershipFilter
    {
        internal IDS_GroupMembershipFilter GroupMemberhipFilter { get; set; }

        internal IDSGroupMembershipFilter(IDS_GroupMembershipFilter groupMemberhipFilter)
        {
            this.GroupMemberhipFilter = groupMemberhipFilter;
        }

        public IDSGroupMembershipFilter()
        {
            // Presets GroupMembershipIds to an empty list, so its getter has a list to build from.
            this.GroupMemberhipFilter = new IDS_GroupMembershipFilter()
            {
                GroupMembershipIds = new _StringList()
            };
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets GroupGUID.
        /// </summary>
        public string GroupGUID
        {
            get
            {
                return this.GroupMemberhipFilter.GroupGUID;
            }

            set
            {
                this.GroupMemberhipFilter.GroupGUID = value;
            }
        }

        /// <summary>
        ///     Gets or sets ActiveOnly.
        /// </summary>
        public bool ActiveOnly
        {
            get
            {
                return this.GroupMemberhipFilter.ActiveOnly;
            }

            set
            {
                this.GroupMemberhipFilter.ActiveOnly = value;
            }
        }

        /// <summary>
        ///     Gets or sets GroupMembershipIds.
        /// </summary>
        public List<string> GroupMembershipIds
        {
            get
            {
                // Each read returns a new StringList built from the stored ids.
                return new StringList(this.GroupMemberhipFilter.GroupMembershipIds);
            }

            set
            {
                // As in the other filters, the value is copied into a new list.
                this.GroupMemberhipFilter.GroupMembershipIds = new StringList(value);
            }
        }

        /// <summary>
        ///     Gets or sets Modified.
        /// </summary>
        public DateTime Modified
        {
            get
            {
                return this.GroupMemberhipFilter.Modified;
            }

            set
            {
                this.GroupMemberhipFilter.Modified = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// A group membership query result held in an IDS_QueryGroupMemberships proxy object;
    /// memberships are exposed as IDSAssets, in the same way as groups.
    /// </summary>
    public class IDSQueryGroupMemberships
    {
        private IDSAssets groupMemberships;

        internal IDS_QueryGroupMemberships QueryGroupMemberships { get; set; }

        internal IDSQueryGroupMemberships(IDS_QueryGroupMemberships queryGroupMemberships)
        {
            this.QueryGroupMemberships = queryGroupMemberships;
        }

        public IDSQueryGroupMemberships()
        {
            // No GroupMemberships container is set here, so the GroupMemberships property relies
            // on the proxy object having one.
            this.QueryGroupMemberships = new IDS_QueryGroupMemberships();
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets Done.
        /// </summary>
        public bool Done
        {
            get
            {
                return this.QueryGroupMemberships.Done;
            }

            set
            {
                this.QueryGroupMemberships.Done = value;
            }
        }

        /// <summary>
        ///     Gets or sets RecordLocator.
        /// </summary>
        public string RecordLocator
        {
            get
            {
                return this.QueryGroupMemberships.RecordLocator;
            }

            set
            {
                this.QueryGroupMemberships.RecordLocator = value;
            }
        }

        /// <summary>
        ///     Gets or sets GroupMemberships.
        /// </summary>
        public IDSAssets GroupMemberships
        {
            get
            {
                if (this.groupMemberships == null)
                {
                    // Reaches through the proxy GroupMemberships container, so a null container
                    // throws NullReferenceException on the first read.
                    this.groupMemberships = new IDSAssets(this.QueryGroupMemberships.GroupMemberships.Records);
                }
                return this.groupMemberships;
            }

            set
            {
                // Replaces the records inside the existing container, not the container itself.
                this.QueryGroupMemberships.GroupMemberships.Records = value.ParametersList;
                this.groupMemberships = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Wraps an IDS_Account proxy object, with cached wrappers over its parameter, group and user
    /// records.
    /// </summary>
    public class IDSAccount
    {
        private IDSParameterList parameters;

        private IDSAssets groups;

        /// <summary>
        /// Cached wrapper over Account.Users.Records, created on the first read of Users.
        /// </summary>
        private IDSUserList users;

        internal IDS_Account Account { get; set; }

        internal IDSAccount(IDS_Account account)
        {
            // Adopts the proxy account as is. Its Parameters, Groups and Users containers must
            // already exist before the list properties are used.
            this.Account = account;
        }
        public IDSAccount()
        {
            // The parameter, group and user containers start empty, as the plain user constructor
            // does, so the list properties can be read and assigned on a new account.
            this.Account = new IDS_Account()
            {
                Parameters = new IDS_Parameters() { Records = new _IDS_ParameterList() },
                Groups = new IDS_Assets() { Records = new _IDS_ParametersList() },
                Users = new IDS_Users() { Records = new _IDS_UserList() }
            };
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets AccountId.
        /// </summary>
        public string AccountId
        {
            get
            {
                return this.Account.AccountId;
            }

            set
            {
                this.Account.AccountId = value;
            }
        }

        /// <summary>
        ///     Gets or sets AccountName.
        /// </summary>
        public string AccountName
        {
            get
            {
                return this.Account.AccountName;
            }

            set
            {
                this.Account.AccountName = value;
            }
        }

        /// <summary>
        ///     Gets or sets Site.
        /// </summary>
        public string Site
        {
            get
            {
                return this.Account.Site;
            }

            set
            {
                this.Account.Site = value;
            }
        }

        /// <summary>
        ///     Gets or sets Parameters.
        /// </summary>
        public IDSParameterList Parameters
        {
            get
            {
                if (this.parameters == null)
                {
                    // Throws when the account carries no parameter container.
                    this.parameters = new IDSParameterList(Account.Parameters.Records);
                }

                return this.parameters;
            }

            set
            {
                // A null value throws here, before the cache changes.
                this.Account.Parameters.Records = value.PrameterList;
                this.parameters = value;
            }
        }

        /// <summary>
        ///     Gets or sets Groups.
        /// </summary>
        public IDSAssets Groups
        {
            get
            {
                if (this.groups == null)
                {
                    // Needs Account.Groups to be set; the internal constructor leaves that to the
                    // given proxy account.
                    this.groups = new IDSAssets(this.Account.Groups.Records);
                }
                return this.groups;
            }

            set
            {
                this.Account.Groups.Records = value.ParametersList;
                this.groups = value;
            }
        }

        /// <summary>
        ///     Gets or sets Users.
        /// </summary>
        public IDSUserList Users
        {
            get
            {
                if (this.users == null)
                {
                    // Needs Account.Users to be set, in the same way as Parameters and Groups.
                    this.users = new IDSUserList(Account.Users.Records);
                }

                return this.users;
            }

            set
            {
                // Replaces the records inside the existing Users container, not the container
                // itself.
                this.Account.Users.Records = value.UserList;
                this.users = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Account filter criteria kept in an IDS_AccountFilter proxy object.
    /// </summary>
    public class IDSAccountFilter
    {
        internal IDS_AccountFilter AccountFilter { get; set; }

        internal IDSAccountFilter(IDS_AccountFilter accountFilter)
        {
            this.AccountFilter = accountFilter;
        }

        public IDSAccountFilter()
        {
            // Presets AccountIds to an empty list, so its getter has a list to build from.
            this.AccountFilter = new IDS_AccountFilter()
            {
                AccountIds = new _StringList()
            };
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets AccountIds.
        /// </summary>
        public List<string> AccountIds
        {
            get
            {
                // Each read returns a new StringList built from the stored account ids.
                return new StringList(this.AccountFilter.AccountIds);
            }

            set
            {
                // Each write stores a new StringList built from the given list.
                this.AccountFilter.AccountIds = new StringList(value);
            }
        }

        /// <summary>
        ///     Gets or sets Modified.
        /// </summary>
        public DateTime Modified
        {
            get
            {
                return this.AccountFilter.Modified;
            }

            set
            {
                this.AccountFilter.Modified = value;
            }
        }

        /// <summary>
        ///     Gets or sets GetExtraData.
        /// </summary>
        public bool GetExtraData
        {
            get
            {
                return this.AccountFilter.GetExtraData;
            }

            set
            {
                this.AccountFilter.GetExtraData = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// A list wrapper over a proxy _IDS_AccountList that converts between IDSAccount and
    /// IDS_Account.
    /// </summary>
    public class IDSAccountList : DxpEnumerator<IDSAccount, IDS_Account>
    {
        #region Public Properties

        internal _IDS_AccountList AccountList
        {
            get
            {
                // Typed view of the base List, which both constructors set to a _IDS_AccountList.
                return (_IDS_AccountList)this.List;
            }

            set
            {
                this.List = value;
            }
        }

        #endregion

        #region Constructors and Destructors

        internal IDSAccountList(_IDS_AccountList userList)
            : base(new IDSAccount[0])
        {
            // Adopts the given proxy list, so this wrapper and its owner's Records refer to the
            // same list.
            this.AccountList = userList;
        }

        public IDSAccountList()
            : base(new IDSAccount[0])
        {
            this.AccountList = new _IDS_AccountList();
        }
        #endregion

        #region Methods

        /// <summary>
        ///     To convert from IDSAccount to Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_Account
        /// </summary>       
        protected override IDS_Account VaultTypeToALUType(IDSAccount account)
        {
            // Returns the proxy account the wrapper already holds, not a copy.
            return account.Account;
        }

        /// <summary>
        ///     To convert from Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_Account to IDSAccount
        /// </summary>
        protected override IDSAccount ALUTypeToVaultType(IDS_Account account)
        {
            // Each conversion gives a new IDSAccount with its own empty list caches.
            return new IDSAccount(account);
        }

        #endregion
    }

    /// <summary>
    /// An account query result held in an IDS_QueryAccounts proxy object: the Done flag,
    /// RecordLocator and the account records.
    /// </summary>
    public class IDSQueryAccounts
    {
        private IDSAccountList records;

        internal IDS_QueryAccounts QueryAccounts { get; set; }

        internal IDSQueryAccounts(IDS_QueryAccounts queryAccounts)
        {
            this.QueryAccounts = queryAccounts;
        }

        public IDSQueryAccounts()
        {
            // Only the proxy object is created; Records wraps whatever proxy list it holds when
            // Records is first read.
            this.QueryAccounts = new IDS_QueryAccounts();
        }

        #region Public Properties

        /// <summary>
        ///     Gets or sets Done.
        /// </summary>
        public bool Done
        {
            get
            {
                return this.QueryAccounts.Done;
            }

            set
            {
                this.QueryAccounts.Done = value;
            }
        }

        /// <summary>
        ///     Gets or sets RecordLocator.
        /// </summary>
        public string RecordLocator
        {
            get
            {
                return this.QueryAccounts.RecordLocator;
            }

            set
            {
                this.QueryAccounts.RecordLocator = value;
            }
        }

        /// <summary>
        ///     Gets or sets Records.
        /// </summary>
        public IDSAccountList Records
        {
            get
            {
                if (this.records == null)
                {
                    // Cached on first read; a later assignment replaces it.
                    this.records = new IDSAccountList(this.QueryAccounts.Records);
                }
                return this.records;
            }

            set
            {
                // A null value throws here, before either the proxy records or the cache changes.
                this.QueryAccounts.Records = value.AccountList;
                this.records = value;
            }
        }

        #endregion
    }

    #endregion
}
