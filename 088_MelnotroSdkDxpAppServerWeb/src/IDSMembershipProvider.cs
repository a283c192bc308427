/*
 * Signs UI users in and out against the IDS service and records the resulting IDS session in the
 * browser. Both sign-in paths end in CreateTicket: the password path and the path that reuses an
 * existing session. CreateTicket writes an encrypted forms ticket carrying the session and account
 * ids, plus the shared session cookie. Later calls read that session back through
 * IDSUtils.CurrentUser and send it to IDS. Sign-out ends the IDS session and then clears both
 * cookies locally. The standard MembershipProvider members return fixed values or throw, so
 * callers use the IDS-specific methods here.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using DXPServerSDK.Web;

namespace Melnotro.Sdk.DxpAppServer.Web
{
    /// <summary>
    /// The UIs' membership provider (Web.config: membership defaultProvider): signs in against IDS and keeps the
    /// IDS session in the forms ticket (user data "sessionId|organizationId") and in the "ALU_SID_1" cookie, which
    /// every UI on the server reads to sign the user in without a form.
    /// </summary>
    public class IDSMembershipProvider : MembershipProvider
    {
        /// <summary>
        /// The session cookie is written with Path "/" so every application on the host receives
        /// it. LocalLogout clears it with the same path.
        /// </summary>
        public const string SessionCookieName = "ALU_SID_1";

        /// <summary>An IDS client on IDSMembershipSettings.IDSServiceUrl with the current user's session.</summary>
        public IDSClient IDSClient
        {
            // A new client is built on each read, so LogoutUser, DeleteUserById and GetAccountInfo
            // act with the session of the request that calls them. With nobody signed in,
            // SessionID is null.
            get
            {
                var user = IDSUtils.CurrentUser();
                return new IDSClient(ServiceUrl) { SessionID = user == null ? null : user.SessionID };
            }
        }

        public string CurrentOrganizationID
        {
            get
            {
                // This is the second part of the ticket user data, which CreateTicket fills with
                // the account id. It is null outside a request or when nobody is signed in.
                var user = IDSUtils.CurrentUser();
                return user == null ? null : user.OrganizationID;
            }
        }

        private static string ServiceUrl
        {
            get
            {
                // The URL is read on every use, so a missing URL fails here with this message
                // before any IDS call is made.
                if (string.IsNullOrEmpty(IDSMembershipSettings.IDSServiceUrl))
                    throw new InvalidOperationException("IDSMembershipSettings.IDSServiceUrl is not set.");
                return IDSMembershipSettings.IDSServiceUrl;
            }
        }

        /// <summary>
        /// Logs in to IDS (the client's address as the request identity) and, on success, writes the forms ticket
        /// and the session cookie. A refused login throws with the IDS message.
        /// </summary>
        public bool ValidateUserAndCreateTicket(string userName, string password, bool createPersistentCookie, string hostAddress, TimeSpan timeout)
        {
            // The client carries no session, because the user is not signed in yet.
            var client = new IDSClient(ServiceUrl);
            var loginResult = client.Login(userName, password, hostAddress, false);
            // No cookies are written when IDS gives no result.
            if (loginResult == null)
                return false;
            CreateTicket(loginResult, createPersistentCookie, timeout);
            return true;
        }

        /// <summary>Signs in with an existing IDS session (the single sign-on cookie); false when IDS refuses it.</summary>
        public bool ValidateUserAndCreateTicket(string sessionId, bool createPersistentCookie, TimeSpan timeout = default(TimeSpan))
        {
            // GetSession yields null both for an empty id and for a session IDS refuses. The
            // timeout defaults to zero, which CreateTicket replaces with the forms timeout.
            var loginResult = GetSession(sessionId);
            if (loginResult == null)
                return false;
            CreateTicket(loginResult, createPersistentCookie, timeout);
            return true;
        }

        /// <summary>Whether IDS still knows the session.</summary>
        public bool ValidateSession(string sessionId)
        {
            // Each call is a round trip to IDS, and VaultAuthorizeAttribute makes it on every
            // authorized request.
            return GetSession(sessionId) != null;
        }

        /// <summary>Ends the current user's IDS session, then signs out here.</summary>
        public void Logout()
        {
            var user = IDSUtils.CurrentUser();
            // The remote call is skipped when nobody is signed in or the session id is empty, but
            // the local sign-out below still runs.
            if (user != null && !string.IsNullOrEmpty(user.SessionID))
            {
                try
                {
                    // Only a FaultException is swallowed. Any other exception leaves this method
                    // before LocalLogout runs.
                    new IDSClient(ServiceUrl).Logout(user.SessionID);
                }
                catch (FaultException)
                {
                    // the session had already ended on the server
                }
            }
            LocalLogout();
        }

        /// <summary>Drops the forms ticket and the session cookie of this browser; the IDS session is left as it is.</summary>
        public void LocalLogout()
        {
            FormsAuthentication.SignOut();
            var context = HttpContext.Current;
            // HttpContext.Current is null outside a request. The deleting cookie is sent only when
            // the browser presented the session cookie.
            if (context != null && context.Request.Cookies[SessionCookieName] != null)
            {
                // An empty value with an expiry one year back makes the browser delete the cookie.
                // The Path must stay "/", matching CreateTicket; otherwise the browser would treat
                // it as a different cookie.
                context.Response.Cookies.Add(new HttpCookie(SessionCookieName, string.Empty)
                {
                    Path = "/",
                    Expires = DateTime.Now.AddYears(-1)
                });
            }
        }

        /// <summary>Ends every session of a user (administrators only).</summary>
        public void LogoutUser(string userId)
        {
            // Goes through the IDSClient property, so IDS receives the caller's own session with
            // the request.
            IDSClient.LogoutUser(userId);
        }

        public void DeleteUserById(string userId)
        {
            IDSClient.DeleteUser(userId);
        }

        public IDSAccount GetAccountInfo()
        {
            return IDSClient.GetAccountInfo();
        }

        private static IDSLoginResult GetSession(string sessionId)
        {
            // A null or empty id never reaches IDS.
            if (string.IsNullOrEmpty(sessionId))
                return null;
            try
            {
                // The returned login result holds the session id and the user, which is what
                // CreateTicket needs to write a ticket.
                return new IDSClient(ServiceUrl).ValidateSession(sessionId);
            }
            catch (FaultException)
            {
                return null; // IDS refused the session (unknown, ended or expired)
            }
        }

        private static void CreateTicket(IDSLoginResult loginResult, bool createPersistentCookie, TimeSpan timeout)
        {
            // Example: the session overload called without a timeout passes 00:00:00. If
            // FormsAuthentication.Timeout is 30 minutes, the ticket expires 30 minutes from now.
            if (timeout <= TimeSpan.Zero)
                timeout = FormsAuthentication.Timeout;
            // Mono's FormsAuthentication.Timeout is zero (a ticket that has expired when made): the configured one.
            if (timeout <= TimeSpan.Zero)
                timeout = ((System.Web.Configuration.AuthenticationSection)System.Web.Configuration.WebConfigurationManager
                    .GetSection("system.web/authentication")).Forms.Timeout;
            var user = loginResult.User;
            var now = DateTime.Now;
            // The ticket is version 1, issued now and expiring at now plus the timeout. Its user
            // data is "sessionId|accountId", which IDSPrincipal splits back apart. It uses the
            // forms cookie path.
            var ticket = new FormsAuthenticationTicket(1, user.UserName, now, now.Add(timeout), createPersistentCookie,
                IDSPrincipal.ToUserData(loginResult.SessionId, user.AccountId), FormsAuthentication.FormsCookiePath);

            // Needs a current HTTP request, because the cookies go onto its response.
            var response = HttpContext.Current.Response;
            // The ticket is encrypted, HttpOnly keeps page script from reading it, and Secure
            // follows the forms requireSSL setting.
            var formsCookie = new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket))
            {
                Path = FormsAuthentication.FormsCookiePath,
                HttpOnly = true,
                Secure = FormsAuthentication.RequireSSL
            };
            // Without a configured domain the cookie stays bound to the host that set it.
            if (!string.IsNullOrEmpty(FormsAuthentication.CookieDomain))
                formsCookie.Domain = FormsAuthentication.CookieDomain;
            // Holds the raw IDS session id, which SessionCookieModule and VaultAuthorizeAttribute
            // read to sign in without a form.
            var sessionCookie = new HttpCookie(SessionCookieName, loginResult.SessionId) { Path = "/", HttpOnly = true };
            // Without persistence neither cookie gets an Expires value, so both last only for the
            // browser session. With persistence both expire together with the ticket.
            if (createPersistentCookie)
            {
                formsCookie.Expires = ticket.Expiration;
                sessionCookie.Expires = ticket.Expiration;
            }
            // SessionCookieModule and VaultAuthorizeAttribute read the forms cookie back from
            // Response.Cookies to sign in the current request, so it must be added here.
            response.Cookies.Add(formsCookie);
            response.Cookies.Add(sessionCookie);
        }

        #region MembershipProvider members the UIs do not call (users are managed through IDS)

        /// <summary>
        /// Stored as set; nothing in this provider reads it.
        /// </summary>
        public override string ApplicationName { get; set; }

        public override bool EnablePasswordReset { get { return false; } }

        public override bool EnablePasswordRetrieval { get { return false; } }

        public override int MaxInvalidPasswordAttempts { get { return 0; } }

        public override int MinRequiredNonAlphanumericCharacters { get { return 0; } }

        public override int MinRequiredPasswordLength { get { return 0; } }

        public override int PasswordAttemptWindow { get { return 0; } }

        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Hashed; } }

        public override string PasswordStrengthRegularExpression { get { return string.Empty; } }

        public override bool RequiresQuestionAndAnswer { get { return false; } }

        public override bool RequiresUniqueEmail { get { return false; } }

        /// <summary>
        /// Password and user management are not offered through the membership API and throw
        /// NotSupportedException.
        /// </summary>
        public override bool ChangePassword(string username, string oldPassword, string newPassword) { throw new NotSupportedException(); }

        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status) { throw new NotSupportedException(); }

        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }

        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }

        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }

        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }

        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }

        public override MembershipUser GetUser(string username, bool userIsOnline) { throw new NotSupportedException(); }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }

        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }

        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }

        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }

        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }

        /// <summary>
        /// Membership.ValidateUser therefore throws; sign-in goes through
        /// ValidateUserAndCreateTicket instead.
        /// </summary>
        public override bool ValidateUser(string username, string password) { throw new NotSupportedException(); }

        #endregion
    }
}
