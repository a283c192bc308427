/*
 * Keeps one IDS client signed in with the synchronization credentials, signing in lazily. The
 * IDSClient getter logs in whenever the client has no session id. Setting the login clears that
 * session, so the next access signs in again. The account id and organisation from that sign-in
 * are remembered and given to every user that CreateUserAndAccount adds.
 */
using System;
using Melnotro.Sdk.DxpAppServer;
using IDSServiceProxy = Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    /// <summary>
    /// The IDS client the synchronization works through, signed in with the sync credentials
    /// (a new sign-in whenever they are set).
    /// </summary>
    public class IDSClientWrapper
    {
        private readonly IDSClient idsClient;
        private string syncCredentialsLogin;
        private string accountId;
        private string organisation;

        public IDSClientWrapper(string idsServiceUrl)
        {
            idsClient = new IDSClient(idsServiceUrl);
        }

        public string SyncCredentialsLogin
        {
            get { return syncCredentialsLogin; }
            // Clearing SessionID forces a new Login on the next IDSClient access. Setting only the
            // password does not.
            set { syncCredentialsLogin = value; idsClient.SessionID = null; }
        }

        public string SyncCredentialsPassword { get; set; }

        public IDSClient IDSClient
        {
            get
            {
                if (string.IsNullOrEmpty(idsClient.SessionID))
                {
                    var login = idsClient.Login(SyncCredentialsLogin, SyncCredentialsPassword, Environment.MachineName, true);
                    accountId = login.User.AccountId;
                    organisation = login.User.Organisation;
                }
                return idsClient;
            }
        }

        public bool IsUserSameNameExists(LdapUser user)
        {
            var locator = string.Empty;
            // Any returned record counts as a same-name match. A null result counts as none.
            var users = IDSClient.QueryUsers(null, user.UserName, string.Empty, string.Empty, string.Empty, true, 1, ref locator);
            return users != null && users.Records.Count > 0;
        }

        /// <summary>
        /// Adds the user to the sync account's users (and its organisation, which IDS keeps on update), marked AutoSync, with the password OverwriteUser gives too.
        /// </summary>
        public string CreateUserAndAccount(LdapUser user)
        {
            // Reading IDSClient first makes sure the sign-in has happened, which fills accountId
            // and organisation before they are copied into the new user.
            var client = IDSClient;
            var idsUser = new IDSUser
            {
                UserName = user.UserName,
                FirstName = user.FirstName,
                LastName = user.LastName,
                FullName = string.Format("{0} {1}", user.FirstName, user.LastName),
                Email = user.Email,
                Domain = user.Domain,
                AuthType = (IDSServiceProxy.IDS_AuthType)(user.AuthType ?? 0),
                AccountId = accountId,
                Organisation = organisation
            };
            idsUser.SetParameterValue("AutoSync", true.ToString());
            // AddUser returns the new user's id. The password parameters are derived from that id,
            // so they can only be set afterwards, which needs the second call, UpdateUser.
            idsUser.UserId = client.AddUser(idsUser);
            idsUser.SetParameterValue("Password", Utils.GetMd5Hash(idsUser.UserId));
            idsUser.SetParameterValue("PlainPassword", idsUser.UserId);
            client.UpdateUser(idsUser);
            return idsUser.UserId;
        }
    }
}
