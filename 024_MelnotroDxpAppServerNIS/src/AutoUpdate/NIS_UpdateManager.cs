/*
 * Wraps the auto-update singleton for a caller who must first be authenticated. Each constructor
 * asks the identity service either to validate an existing session or to log in with an MD5-hashed
 * password, and throws when the service returns nothing. After that, the properties and instance
 * methods forward to NIS_Updater.Instance and log any failure before rethrowing it.
 * GetCloudSessionId is the exception: it reports the error through an out string. Starting and
 * stopping the periodic check are static and need no session. NIS_UpdateCredentials carries the
 * local and remote user names and passwords in both directions.
 */
using System;
using System.Collections.Generic;
using Melnotro.DxpAppServer.NIS.AppRegistryService;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NIS.AutoUpdate
{
    public sealed class NIS_UpdateCredentials
    {
        public NIS_UpdateCredentials()
        {
        }

        public NIS_UpdateCredentials(string localUser, string localPassword, string remoteUser, string remotePassword)
        {
            LocalUser = localUser;
            LocalPassword = localPassword;
            RemoteUser = remoteUser;
            RemotePassword = remotePassword;
        }

        public string LocalUser { get; set; }
        public string LocalPassword { get; set; }

        public string RemoteUser { get; set; }
        public string RemotePassword { get; set; }
    }

    public sealed class NIS_UpdateManager
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        #region Fields

        private string sessionId;
        private IDSUser user;
        private string userName;

        #endregion

        #region Init

        /// <summary>
        /// The session id and user kept here are the ones the identity service returns, not the
        /// argument as passed; a null result means the session did not validate and construction
        /// fails.
        /// </summary>
        public NIS_UpdateManager(string sessionId)
        {
            var validationResult = Utils.IDS_ValidateSession(AppsServerConfigWrapper.Instance.IndetityServiceUrl, sessionId);
            if (validationResult == null)
                throw new Exception("Session is not valid.");

            this.sessionId = validationResult.SessionId;
            user = validationResult.User;
            userName = user.GetFullName();
        }

        public NIS_UpdateManager(string userName, string password)
        {
            // The identity service receives the MD5 hash of the password, not the plain text, the
            // same form later used for the stored remote password.
            var loginResult = Utils.IDS_Login(AppsServerConfigWrapper.Instance.IndetityServiceUrl, userName, Sdk.DxpAppServer.Utils.GetMd5Hash(password), true);
            if (loginResult == null)
                throw new Exception("Cannot login with specified user credentials.");

            sessionId = loginResult.SessionId;
            user      = loginResult.User;
            this.userName = user.GetFullName();
        }

        /// <summary>
        /// Static because the timer lives on the singleton updater rather than on a manager
        /// instance; the first check runs one full interval after this call, not at once.
        /// </summary>
        public static void StartAutoUpdate()
        {
            var manager = NIS_Updater.Instance;
            manager.StartAutoUpdate();
        }

        public static void StopAutoUpdate()
        {
            var manager = NIS_Updater.Instance;
            manager.StopAutoUpdate();
        }

        #endregion

        #region Credentials

        /// <summary>
        /// Get user credentials used for auto-update
        /// </summary>
        public NIS_UpdateCredentials Credentials
        {
            get
            {
                return GetCredentials();
            }
            set
            {
                SetCredentials(value);
            }
        }

        private NIS_UpdateCredentials GetCredentials()
        {
            try
            {
                // NIS_Updater builds a new credentials object on each call, so blanking both
                // passwords hides them from callers without touching what is stored.
                var result = NIS_Updater.Instance.GetCredentials();
                if (result != null)
                {
                    result.LocalPassword = "";
                    result.RemotePassword = "";
                }
                return result;
            }
            catch (Exception ex)
            {
                logger.Error("GetCredentials failed{0}", NLogHelper.GetExceptionDetails(ex));
                throw;
            }
        }

        private void SetCredentials(NIS_UpdateCredentials creds)
        {
            try
            {
                // Only the remote user and the MD5 hash of the remote password are persisted; the
                // local fields of creds are not stored, because the local side is read from server
                // configuration.
                NIS_Updater.Instance.SetCredentials(creds);
            }
            catch (Exception ex)
            {
                logger.Error("SetCredentials failed{0}", NLogHelper.GetExceptionDetails(ex));
                throw;
            }
        }

        #endregion

        #region Others

        /// <summary>
        /// Get session id of cloud account that can be used in cloud web services
        /// </summary>
        public string GetCloudSessionId(out string errorMsg)
        {
            // Unlike the other members, a failure here is neither logged nor rethrown: the message
            // goes to errorMsg and null is returned, so callers must test for null.
            try
            {
                errorMsg = "";
                return NIS_Updater.Instance.GetCloudSessionId();
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Settings for periodic checks if there are updates
        /// </summary>
        public int CheckUpdatesInterval
        {
            // Value in minutes, read from the database with 120 as the default when nothing is
            // stored.
            get
            {
                return GetCheckUpdatesInterval();
            }
            set
            {
                SetCheckUpdatesInterval(value);
            }
        }

        private int GetCheckUpdatesInterval()
        {
            try
            {
                return NIS_Updater.Instance.GetCheckInterval();
            }
            catch (Exception ex)
            {
                logger.Error("GetCheckUpdatesInterval failed{0}", NLogHelper.GetExceptionDetails(ex));
                throw;
            }
        }

        private void SetCheckUpdatesInterval(int periodInMinutes)
        {
            try
            {
                // Zero or a negative value throws, and the exception reaches the caller after
                // being logged; a positive value both reschedules the running timer and is saved.
                NIS_Updater.Instance.SetCheckInterval(periodInMinutes);
            }
            catch (Exception ex)
            {
                logger.Error("SetCheckUpdatesInterval failed{0}", NLogHelper.GetExceptionDetails(ex));
                throw;
            }
        }

        public void SetAutoUpdateProduct(string productHRID, bool enableUpdate)
        {
            try
            {
                // Enabling a product that is already listed, or disabling one that is not, leaves
                // the list unchanged.
                NIS_Updater.Instance.SetAutoUpdateProduct(productHRID, enableUpdate);
            }
            catch (Exception ex)
            {
                logger.Error("SetAutoUpdateProduct failed{0}", NLogHelper.GetExceptionDetails(ex));
                throw;
            }
        }

        public List<string> GetAutoUpdateProducts()
        {
            try
            {
                // An empty list makes each periodic check end straight away without contacting any
                // service.
                return NIS_Updater.Instance.GetAutoUpdateProducts();
            }
            catch (Exception ex)
            {
                logger.Error("GetAutoUpdateProducts failed{0}", NLogHelper.GetExceptionDetails(ex));
                throw;
            }
        }

        #endregion
    }
}
