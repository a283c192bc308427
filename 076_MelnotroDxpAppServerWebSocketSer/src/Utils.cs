/*
 * Wraps calls to the identity service client: logging in, validating a session id, and looking up
 * one user after validating the caller's session. Each call builds its client from a URL. The
 * session checks turn a null result into an exception, so callers can treat a returned value as a
 * valid session.
 */
using System;

using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.WebSocketService
{
    static class Utils
    {
        public static IDSLoginResult IDS_Login(string identityServiceUrl, string userName, string password, bool secureLogin)
        {
            IDSClient idsClient = new IDSClient(new Uri(identityServiceUrl));
            return idsClient.Login(userName, password, secureLogin);
        }

        public static IDSUser IDS_GetUser(string identityServiceUrl, string sessionId, string userId)
        {
            IDSClient idsClient = new IDSClient(new Uri(identityServiceUrl));
            IDSLoginResult loginResult = idsClient.ValidateSession(sessionId);
            if (loginResult == null)
            {
                throw new Exception("Session is not valid.");
            }

            // Only the first page of results is read. A null result or an empty Records list
            // yields null.
            string continuation = null;
            IDSQueryUsers users = idsClient.QueryUsers(new string[] { userId }, null, null, null,
                null, false, 0, ref continuation);

            return users != null && users.Records.Count > 0 ? users.Records[0] : null;
        }

        public static IDSUser IDS_GetUser(string sessionId, string userId)
        {
            return IDS_GetUser(Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper.Instance.IndetityServiceUrl,
                sessionId, userId);
        }

        /// <summary>
        /// Falls back to first and last name joined by a space when FullName is null or empty, e.g.
        /// "A" and "B" give "A B"; with both names empty the result is a single space.
        /// </summary>
        public static string GetFullName(this IDSUser user)
        {
            if (!String.IsNullOrEmpty(user.FullName))
            {
                return user.FullName;
            }

            return String.Format("{0} {1}", user.FirstName, user.LastName);
        }

        public static IDSLoginResult IDS_ValidateSession(string sessionId)
        {
            IDSLoginResult loginResult = null;
            // The using block disposes the client before the result is checked; a null result
            // means the session is invalid and throws.
            using (IDSClient idsClient = new IDSClient(new Uri(Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper.Instance.IndetityServiceUrl)))
            {
                loginResult = idsClient.ValidateSession(sessionId);
            }

            if (loginResult == null)
            {
                throw new Exception("Session is not valid.");
            }

            return loginResult;
        }
    }
}
