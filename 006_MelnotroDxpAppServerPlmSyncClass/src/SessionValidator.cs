/*
 * Keeps one identity session ID for the whole process and hands it to callers. On each request it
 * revalidates the cached ID, and it logs in again with the configured system user when the ID is
 * missing or fails validation.
 */
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using System;

namespace Melnotro.DxpAppServer.PlmSync.Classes
{
    /// <summary>
    /// Session validator
    /// </summary>
    public static class SessionValidator
    {
        public static string GetSessionId()
        {
            // The lock makes validation and login happen one at a time, so concurrent callers
            // never log in at once or read a half-updated cached ID.
            lock (Padlock)
            {
                var client = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
                if (!string.IsNullOrEmpty(sessionId))
                {
                    try
                    {
                        client.ValidateSession(sessionId);
                        return sessionId;
                    }
                    catch (Exception)
                    {
                       // Any exception from ValidateSession is treated as a dead session and
                       // answered with a fresh login.
                       return TryGetSessionId(client);
                    }
                }

                return TryGetSessionId(client);
            }
        }

        private static string TryGetSessionId(IDSClient client)
        {
            var result = client.Login(AppsServerConfigWrapper.Instance.SystemUserName, AppsServerConfigWrapper.Instance.SystemUserPassword, "localhost", true);
            sessionId = result.SessionId;
            return sessionId;
        }

        private static readonly object Padlock = new object();

        private static string sessionId;
    }
}
