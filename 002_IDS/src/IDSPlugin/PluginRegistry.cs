/*
 * A lazily created singleton that presents all loaded plug-ins as one IIDSPlugin. The first access
 * to Instance builds it under a lock, and its constructor loads plug-ins through the shared static
 * loader, logging any failure instead of throwing. Every plug-in receives the same parameter: the
 * configured pipe URL or, if that is empty, the To address of the current WCF request. Each user
 * and group operation calls the same method on each plug-in in turn and stops at the first that
 * returns false or throws, copying out its message. It returns true when all plug-ins agree or
 * none are loaded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using IDSPluginInterface;
using Melnotro.VaultCommon;
using Melnotro.NetConfiguration.Classes;

namespace IDS.IDSPlugin
{
    public class PluginRegistry : IIDSPlugin
    {
        /// <summary>
        /// The lock object serves only the creation of the singleton in Instance.
        /// </summary>
        private static readonly object LookObj = new object();

        public const string PluginsFolder = "Plugins";

        /// <summary>
        /// The loader is static, so LoadPlugins and UnloadPlugins act on the same plug-in set that
        /// every operation below iterates, whether or not Instance has been read.
        /// </summary>
        private static readonly IDSPluginsLoader Loader = new IDSPluginsLoader();

        private static PluginRegistry instance;

        private PluginRegistry()
        {
            try
            {
                LoadPlugins();
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
            }
        }

        public static PluginRegistry Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check stops a
                // second thread that also saw null from building another instance, and so loading
                // the plug-ins twice.
                if (instance == null)
                {
                    lock (LookObj)
                    {
                        if (instance == null)
                        {
                            instance = new PluginRegistry();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Each call loads into the same loader. A plug-in already loaded from an earlier call
        /// makes the loader's Add throw, so UnloadPlugins should run first.
        /// </summary>
        public static void LoadPlugins()
        {
            Loader.LoadAllPlugIns(GetPluginParameters(), GetSkipPluginsNames());
        }

        public static void UnloadPlugins()
        {
            Loader.UnloadAllPlugins();
        }

        /// <summary>
        /// The address the plug-ins call IDS back on: its internal endpoint (IDSPipeUrl), else the endpoint of this
        /// request. Mono's WCF serves one request at a time per endpoint, so a plug-in calling back on the endpoint
        /// whose request it serves would wait for ever.
        /// </summary>
        private static string GetPluginParameters()
        {
            var pipeUrl = AppsServerConfigWrapper.Instance.IDSPipeUrl;
            // A null or empty pipe URL counts as unset and falls back to the request address.
            var hostName = string.IsNullOrEmpty(pipeUrl) ? GetHostName() : pipeUrl;
            return hostName;
        }

        private static string GetHostName()
        {
            // OperationContext.Current is null outside a WCF operation, so this line throws there.
            // When that happens during construction, the constructor logs the error and the
            // registry is left with no plug-ins.
            var to = OperationContext.Current.RequestContext.RequestMessage.Headers.To.ToString();
            return to;
        }

        private static List<string> GetSkipPluginsNames()
        {
            // When VcsSync is off, the loader skips the plug-in named VcsSyncPlugin, comparing
            // names without regard to case.
            if (!VaultUtils.VcsSync)
            {
                return new List<string>
                {
                    "VcsSyncPlugin"
                };
            }
            return new List<string>();
        }


        #region IIDSPlugin implementation

        public string Name()
        {
            return "PluginRegistry";
        }

        public string GUID()
        {
            // The registry has no GUID of its own and returns an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Given plug-ins A, B and C where B returns false with "x", A's work is not undone, C is
        /// never called, and the result is false with errorMsg "x". The same flow applies to every
        /// operation below.
        /// </summary>
        public bool CreateNewUser(string sessionID, string userDetails, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.CreateNewUser(sessionID, userDetails, out plugErrorMsg);

                    // A plug-in may return false with a null message, and that null is then what
                    // the caller receives.
                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    // The caller gets only the exception message; the full exception with its
                    // stack trace goes to the log.
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Passes the same userDetails string to each plug-in unchanged; its format is read only by
        /// the plug-ins.
        /// </summary>
        public bool AddUser(string sessionID, string userDetails, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.AddUser(sessionID, userDetails, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Each plug-in gets the session and details string as received, and no plug-in sees
        /// another's result.
        /// </summary>
        public bool UpdateUser(string sessionID, string userDetails, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.UpdateUser(sessionID, userDetails, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The new password and profile picture are forwarded unchanged to each plug-in, in plug-in
        /// order.
        /// </summary>
        public bool ActivateUser(string sessionID, string userGuid, string newPassword, string profilePicture,
            out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.ActivateUser(sessionID, userGuid, newPassword, profilePicture, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The deleteUser flag is forwarded as given, so each plug-in decides what deleting means
        /// for it.
        /// </summary>
        public bool DeactivateUser(string sessionID, string userGuid, bool deleteUser, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.DeactivateUser(sessionID, userGuid, deleteUser, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The organisation GUID and admin flag are forwarded as given; stopping on the first
        /// failure can leave the group created in the plug-ins called earlier.
        /// </summary>
        public bool CreateGroup(string sessionID, string groupName, string organisationGuid, bool isMelnotroAdmin,
            out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.CreateGroup(sessionID, groupName, organisationGuid, isMelnotroAdmin, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Deletion goes plug-in by plug-in, so a failure leaves the group deleted only in the
        /// plug-ins that ran before it.
        /// </summary>
        public bool DeleteGroup(string sessionID, string groupGuid, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.DeleteGroup(sessionID, groupGuid, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The parameter here is named sessionId rather than sessionID, but it is passed through in
        /// the same way.
        /// </summary>
        public bool UpdateGroup(string sessionId, string groupGuid, string groupName, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.UpdateGroup(sessionId, groupGuid, groupName, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// userGuids is one string handed to each plug-in as it is; any list format inside it is
        /// parsed only by the plug-ins.
        /// </summary>
        public bool AddUsersToGroup(string sessionID, string userGuids, string groupGuid, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.AddUsersToGroup(sessionID, userGuids, groupGuid, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Removal stops at the first failing plug-in, so membership can end up removed in some
        /// plug-ins and not in others.
        /// </summary>
        public bool RemoveUsersFromGroup(string sessionID, string userGuids, string groupGuid, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.RemoveUsersFromGroup(sessionID, userGuids, groupGuid, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The task GUID is forwarded unchanged next to the user and group GUIDs.
        /// </summary>
        public bool AddUserToGroup(string sessionID, string userGuid, string groupGuid, string taskGuid, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.AddUserToGroup(sessionID, userGuid, groupGuid, taskGuid, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// groupGuids is one string passed as it is to each plug-in.
        /// </summary>
        public bool AddUserToGroups(string sessionID, string userGuid, string groupGuids, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.AddUserToGroups(sessionID, userGuid, groupGuids, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Stops at the first failing plug-in, as the other operations do; plug-ins already called
        /// keep their changes.
        /// </summary>
        public bool RemoveUserFromGroups(string sessionID, string userGuid, string groupGuids, out string errorMsg)
        {
            errorMsg = null;

            foreach (var plugIn in Loader.PlugIns)
            {
                try
                {
                    string plugErrorMsg;
                    var rc = plugIn.RemoveUserFromGroups(sessionID, userGuid, groupGuids, out plugErrorMsg);

                    if (!rc)
                    {
                        errorMsg = plugErrorMsg;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    errorMsg = ex.Message;
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
