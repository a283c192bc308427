/*
 * Keeps one system-user session id in a static field: each call, under a lock, validates the
 * cached id with the identity service and returns it, or logs in again and caches the new id.
 */
using System;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NotificationsCommon
{
    public static class SessionValidator
    {
        private static readonly object Padlock = new object();

        private static string sessionId;

        public static string GetSessionId()
        {
            lock (Padlock)
            {
                var idsServerClient = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
                if (!string.IsNullOrEmpty(sessionId))
                {
                    try
                    {
                        // Any exception here, including a network failure, counts as an invalid
                        // session and triggers a fresh login.
                        idsServerClient.ValidateSession(sessionId);
                        return sessionId;
                    }
                    catch (Exception)
                    {
                        return TryGetSessionId(idsServerClient);
                    }
                }
                return TryGetSessionId(idsServerClient);
            }
        }

        private static string TryGetSessionId(IDSClient client)
        {
            // If Login throws, the exception leaves GetSessionId and the old id stays cached.
            var sessionResult = client.Login(AppsServerConfigWrapper.Instance.SystemUserName, AppsServerConfigWrapper.Instance.SystemUserPassword, "localhost", true);
            sessionId = sessionResult.SessionId;
            return sessionId;
        }
    }
}
