/*
 * Authenticates incoming calls against the identity service and wraps its other calls. Validate
 * prefers the session id from the message header and falls back to user name and password. It
 * writes the session id from a successful login back into the context so the reply can carry it.
 * Each call to the identity service gets a client for the configured IdentityServiceUrl, and any
 * failure other than a SyncException is rethrown as a SyncException with the same message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;

using Melnotro.Sdk.DxpAppServer;
using Melnotro.Synchronization.Contracts;

using NLog;

namespace Melnotro.Synchronization.Agent
{
    internal static class IdsHelper
    {
        public const bool AllowAnonymous = false;

        /// <summary>
        /// Throws when the header has neither a session id nor both user name and password.
        /// Example: a valid session id returns its user with no login. A rejected session with
        /// credentials present is logged at Debug and a login follows. A rejected session without
        /// credentials rethrows.
        /// </summary>
        public static void Validate(ISyncAgentOperationContext context, out IDSUser idsUser)
        {
            if (context.IsAnonymous)
            {
                throw new SyncException("Anonymous not allowed.");
            }

            idsUser = null;

            if (!context.IsAnonymous)
            {
                if (context.IsSessionExists)
                {
                    try
                    {
                        ValidateSession(context.SessionId, out idsUser);
                        return;
                    }
                    catch (Exception e)
                    {
                        if (context.IsCredentialsExists)
                            logger.Debug("ValidateSession failed with message: " + e.Message);
                        else
                            throw;
                    }
                }

                if (context.IsCredentialsExists)
                {
                    // The new session id replaces any rejected one in the context, and
                    // BeforeSendReply later returns it to the client.
                    context.SessionId = ValidateUser(context.UserName, context.Password, context.SecureLogin, out idsUser);
                }
            }
        }

        public static IDSLoginResult ValidateSession(string sessionId)
        {
            try
            {
                var idsClient = SyncAgent.Configuration.GetIdsClient();
                return idsClient.ValidateSession(sessionId);
            }
            catch (SyncException)
            {
                // A SyncException passes through unchanged, so it is not wrapped twice.
                throw;
            }
            catch (Exception e)
            {
                throw new SyncException(e.Message, e);
            }
        }

        public static void ValidateSession(string sessionId, out IDSUser idsUser)
        {
            IDSLoginResult result = ValidateSession(sessionId);
            // A null result counts as a rejected session, not as an anonymous caller.
            if (result == null)
            {
                throw new SyncException("Cannot login to IDS (invalid session).");
            }

            idsUser = result.User;
        }

        public static IDSLoginResult ValidateUser(string userName, string password, bool secureLogin)
        {
            try
            {
                var idsClient = SyncAgent.Configuration.GetIdsClient();
                return idsClient.Login(userName, password, secureLogin);
            }
            catch (SyncException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new SyncException(e.Message, e);
            }
        }

        public static string ValidateUser(string userName, string password, bool secureLogin, out IDSUser idsUser)
        {
            IDSLoginResult result = ValidateUser(userName, password, secureLogin);

            if (result == null)
            {
                throw new SyncException("Cannot login to IDS (invalid user credentials).");
            }

            string sessionId = result.SessionId;
            idsUser = result.User;
            return sessionId;
        }

        public static IEnumerable<string> GetServerFeatures()
        {
            try
            {
                var idsClient = SyncAgent.Configuration.GetIdsClient();
                return idsClient.GetServerFeatures();
            }
            catch (SyncException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new SyncException(e.Message, e);
            }
        }

        /// <summary>
        /// Extension method on the configuration; each helper above calls it to get a client for
        /// IdentityServiceUrl.
        /// </summary>
        private static IDSClient GetIdsClient(this ISyncAgentConfiguration agentConfiguration)
        {
            return DxpUtils.GetIdsClient(agentConfiguration.IdentityServiceUrl);
        }
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    }
}
