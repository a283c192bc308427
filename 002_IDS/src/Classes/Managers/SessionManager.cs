/*
 * Validates, creates, reuses, extends and deactivates login sessions stored as SessionLog rows,
 * and checks whether a user has admin rights. A session counts as live when its row has Active 1
 * and fewer seconds than the helper's lifetime for that user have passed since CreatedAt. Reading
 * a session that is past half its lifetime resets CreatedAt to now, which extends its lease.
 * Callers usually validate the session GUID first, which fills CurrentUserGuid on the request, and
 * then call one of the Secure methods, which need that user GUID and fill CurrentOrganisationGuid.
 * Each method opens its own DataContext, so nothing is kept between calls except the static lock
 * table.
 */
using System;
using System.Threading;
using System.Linq;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using System.Collections.Generic;
using IDS.Classes;
using IDS.Contract;
using IDS.Data;
using IDS.Interfaces;
using System.Collections.Concurrent;
using Unity;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using System.Net;
using System.Data.Entity;

namespace IDS.Classes.Managers
{
    public class SessionManager
    {
        private readonly IIDSHelper idsHelper;
        public System.Version Version { get; set; }

        /// <summary>
        /// This table is static, so it is shared by every SessionManager in the process and keyed
        /// by session GUID. Whichever caller adds the key first does the lease extension; a
        /// concurrent caller for the same session finds the key taken and skips the write.
        /// </summary>
        private static readonly ConcurrentDictionary<string, ReaderWriterLockSlim> LockDictionary = new ConcurrentDictionary<string, ReaderWriterLockSlim>();

        public SessionManager()
        {
            // The helper is resolved once per instance from the service host container, and it
            // supplies the lifetime, the feature switches and the license calls used below.
            idsHelper = ServiceHostUnityContainer.Instance.Container.Resolve<IIDSHelper>();
        }

        #region Session Validation

        /// <summary>
        /// An empty value selects version 2.0. Any other value goes to System.Version, which throws
        /// on text it cannot parse, such as "3" with no minor part or "abc".
        /// </summary>
        public void ValidateApiVersion(string apiVersion)
        {
            if (string.IsNullOrEmpty(apiVersion))
            {
                Version = new System.Version("2.0");
                return;
            }
            Version = new System.Version(apiVersion);
        }

        public void SecureMelnotroAdminIDSWebMethod(ActionRequest request)
        {
            var organisationGuid = string.Empty;
            // HasAdminRole throws when CurrentUserGuid is empty, so ValidateSessionGUID must have
            // filled it first. The organisation is always cleared here, which leaves a global
            // admin bound to no account.
            if (!HasAdminRole(request.CurrentUserGuid))
            {
                throw new Exception("Insufficient privileges. Please contact your administrator.");
            }
            request.CurrentOrganisationGuid = organisationGuid;
        }

        public void SecureAccountAdminIDSWebMethod(ActionRequest request)
        {
            var organisationGuid = string.Empty;
            // The account check runs first and fills organisationGuid from the user's record
            // whenever the user exists. The global admin table is consulted only when that check
            // fails. A global admin who also has a user record therefore keeps that user's
            // organisation.
            if (!HasAdminRoleInAccount(request.CurrentUserGuid, ref organisationGuid) && !HasAdminRole(request.CurrentUserGuid))
            {
                throw new Exception("Insufficient privileges. Please contact your administrator.");
            }
            request.CurrentOrganisationGuid = organisationGuid;
        }

        public void ValidateSessionGUID(string sessionGuid, ref ActionRequest request)
        {
            if (string.IsNullOrEmpty(sessionGuid))
            {
                throw new Exception("Failed to validate session");
            }

            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var session = ctx.SessionLog
                    .FirstOrDefault(x => x.Guid.Equals(sessionGuid) && x.Active == 1);

                // The query already keeps only rows with Active 1. Expiry is checked in code
                // against the per-user lifetime.
                if (session == null || session.Active == 0 || IsSessionExpired(session))
                {
                    throw new Exception("Wrong SessionID");
                }

                // These two request fields are the output of this method; later steps such as the
                // Secure methods and the managers read them.
                request.CurrentSessionGuid = sessionGuid;
                request.CurrentUserGuid = session.UserGuid;
            }
        }

        public IDS_LoginResult DoGetSessionInfo(ActionRequest request, string sessionGuid)
        {
            if (string.IsNullOrEmpty(sessionGuid))
            {
                throw new Exception("Failed to get session info: SessionGUID can not be empty");
            }

            var sessionInfo = new IDS_LoginResult();

            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var session = ctx.SessionLog
                    .FirstOrDefault(x => x.Guid.Equals(sessionGuid) && x.Active == 1);

                if (session == null || IsSessionExpired(session))
                {
			        throw new Exception("Access denied! User login required for this service.");
                }

                var userGuid = session.UserGuid;

                var userManager = new UserManager();
                // The four true flags are passed exactly as HasAdminRoleInAccount passes them. The
                // loaded user is reused below for public spaces and for the returned user object.
                var user = userManager.GetUserByGuid(userGuid, true, true, true, true);
                if (user == null)
                {
                    throw new Exception(string.Format("Access denied! Invalid Session GUID. SessionID ({0})", sessionGuid));
                }

                //--- update user lease and extend its lifetime
                if (idsHelper.AllowUpdateSession())
                {
                    var delta = Helper.DateTimeUtcNow - session.CreatedAt;

                    // The lease is extended only past half the lifetime. For example, with a
                    // lifetime of 3600 and 2000 seconds elapsed, 2000 > 1800, so CreatedAt is
                    // reset to now; at 1000 seconds nothing is written.
                    if (delta.TotalSeconds > idsHelper.GetSessionLifetime(session.UserGuid) / 2)
                    {
                        var locker = new ReaderWriterLockSlim();
                        // A new lock is created on every pass, but it is used only when TryAdd
                        // stores it. When another request holds the key, this request skips the
                        // update and still returns the session info.
                        if (LockDictionary.TryAdd(session.Guid, locker))
                        {

                            try
                            {
                                locker.EnterWriteLock();

                                session.ObjectUpdated(request);
                                session.CreatedAt = Helper.DateTimeUtcNow;
                                ctx.SaveChanges();
                            }
                            finally
                            {
                                // The key is removed in finally so that a failed save does not
                                // block later extensions of the same session, and the removed lock
                                // is disposed.
                                locker.ExitWriteLock();

                                if (LockDictionary.TryRemove(session.Guid, out locker)
                                    && locker != null)
                                {
                                    locker.Dispose();
                                }
                            }
                        }
                    }
                }

                if (idsHelper.CheckSpaces())
                {
                    //--- add public spaces/tools if needed
                    var spaceManager = new SpaceManager();
                    // Every session lookup registers the user to any active public space that is
                    // missing. New public spaces therefore reach users at their next session
                    // check.
                    spaceManager.AddPublicSpacesToUser(request, user);
                }

                //--- fill user sessionInfo object
                var result = new IDS_User();
                result.CopyFromDBUser(user, true);
                sessionInfo.User = result;
                // LastModifiedAt is used as the last login time, and LastUseDate is the time of
                // this call.
                sessionInfo.User.LastLoginDate = session.LastModifiedAt; // username/password validation time
                sessionInfo.LastUseDate = Helper.DateTimeUtcNow; // session validation time
                sessionInfo.SessionId = sessionGuid;

                // The remaining lease in seconds is handed to the license cache, truncated to an
                // int. For example, a session created 1000 seconds ago with a lifetime of 3600
                // gives 2600.
                var refreshDate = session.CreatedAt.AddSeconds(idsHelper.GetSessionLifetime(session.UserGuid));
                //--- update license features and cache
                idsHelper.SetLicenseFeatures(sessionInfo, (int)(refreshDate - Helper.DateTimeUtcNow).TotalSeconds);
            }

            return sessionInfo;
        }

        public bool IsSessionExpired(IDSSessionLog session)
        {
            // The comparison is >=, so a session is already expired at exactly its lifetime. With
            // a lifetime of 3600 and 3600 elapsed seconds, this returns true.
            return (Helper.DateTimeUtcNow - session.CreatedAt).TotalSeconds >= idsHelper.GetSessionLifetime(session.UserGuid);
        }

        public bool HasAdminRole(string userGuid)
        {
            bool adminByGroup = false;

            if (string.IsNullOrEmpty(userGuid))
                throw new Exception("UserGuid cannot be empty");

            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Admin rights here come only from having a row in the Admins table, with no link
                // to any organisation.
                adminByGroup = ctx.Admins.Any(x => x.UserGuid.Equals(userGuid));
            }

            return adminByGroup;
        }

        public bool HasAdminRoleInAccount(string userGuid, ref string organisationGuid)
        {
            bool isAdmin = false;

            var adminManager = new UserManager();
            var dbUser = adminManager.GetUserByGuid(userGuid, true, true, true, true);
            if (dbUser != null)
            {
                // The organisation is written back even when the user turns out not to be an
                // admin. If no user is found, the caller's value stays unchanged.
                organisationGuid = dbUser.OrganisationGuid;
                // Primary Administrator
                isAdmin = !string.IsNullOrEmpty(dbUser.PrimaryAdministratorGuid) && dbUser.PrimaryAdministratorGuid.Equals(userGuid);
                if (!isAdmin)
                {
                    // Group Administrator
                    foreach (var group in dbUser.Groups)
                    {
                        // The first name is matched in any letter case, but "Administrators" only
                        // in exact case. Only a group in the user's own organisation grants the
                        // right.
                        if (group.Name.Equals("Group Administrators", StringComparison.OrdinalIgnoreCase)
                            || group.Name.Equals("Administrators"))
                        {
                            if (group.OrganisationGuid.Equals(organisationGuid))
                            {
                                isAdmin = true;
                                break;
                            }
                        }
                    }
                }
            }

            return isAdmin;
        }

        public void GetExistingSession(IDS_LoginResult sessionInfo)
        {
            // When no reusable session exists, sessionInfo is left untouched, so the caller can
            // test SessionId to decide whether to call CreateSession.
            var existingSession = GetSessionByUser(sessionInfo.User.UserId);
            if (existingSession == null)
            {
                return;
            }

            sessionInfo.SessionId = existingSession.Guid;
            // This uses the same remaining-lease calculation as DoGetSessionInfo, based on the
            // possibly just-extended CreatedAt.
            var refreshDate = existingSession.CreatedAt.AddSeconds(idsHelper.GetSessionLifetime(existingSession.UserGuid));
            //--- update license features and cache
            idsHelper.SetLicenseFeatures(sessionInfo, (int)(refreshDate - Helper.DateTimeUtcNow).TotalSeconds);
        }

        public string GetSessionIdByUser(string userGuid)
        {
            var existingSession = GetSessionByUser(userGuid);
            return existingSession != null ? existingSession.Guid : null;
        }

        private IDSSessionLog GetSessionByUser(string userGuid)
        {
            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Candidate sessions are ordered newest first, so FirstOrDefault below picks the
                // latest match.
                var sessions = ctx.SessionLog
                    .Where(x => x.UserGuid.Equals(userGuid) && x.Active == 1)
                    .OrderByDescending(x => x.CreatedAt);

                var localAddresses = Helper.GetLocalAddresses();
                var reqIdentity = Helper.GetRequestIdentity();
                var isLocalHost = Helper.IsLocalHost(reqIdentity);

                // A request from the local host considers only sessions recorded from a local
                // address, and any other request only sessions from a non-local address. Local and
                // remote logins of the same user are therefore tracked separately.
                var session = sessions.FirstOrDefault(x => (x.UserGuid.Equals(userGuid) && x.Active == 1) &&
                     (isLocalHost ? localAddresses.Contains(x.IdentityAddr) : !localAddresses.Contains(x.IdentityAddr)));

                // Only the newest matching session is checked. An expired newest session yields
                // null even if an older row is still live.
                if (session == null || IsSessionExpired(session)) return null;

                if (idsHelper.AllowUpdateSession())
                {
                    if ((Helper.DateTimeUtcNow - session.CreatedAt).TotalSeconds >
                        idsHelper.GetSessionLifetime(session.UserGuid)/2)
                    {
                        // A fresh ActionRequest carrying only the user GUID stands in for the
                        // caller when the update is recorded. This path extends the lease without
                        // the lock table.
                        session.ObjectUpdated(new ActionRequest {CurrentUserGuid = userGuid});
                        session.CreatedAt = Helper.DateTimeUtcNow;
                        ctx.SaveChanges();
                    }
                }

                // The session is reused for local requests, for an exact identity match, or when
                // the helper judges both addresses to be the same host.
                if (isLocalHost
                    || reqIdentity.Equals(session.IdentityAddr)
                    || Helper.IsTheSameHost(reqIdentity, session.IdentityAddr))
                {
                    return session;
                }

                //--- if override session identity
                if (ConfigWrapper.Helper().AllowOverrideSessionIdentity())
                {
                    // The old row is deleted rather than set to Active 0, and returning null lets
                    // the caller create a new session for the new machine.
                    ctx.SessionLog.Remove(session); //--- delete old sessions
                    ctx.SaveChanges();
                    return null;
                }

                // Without the override, a login from another machine is refused, and the message
                // names the first session's host by a reverse DNS lookup.
                throw new ApplicationException(string.Format("You are logged into the Vault with the same credentials from a different machine. {0}" +
                        "If you want to continue, please, logout from Vault on {1}", Environment.NewLine,
                        Dns.GetHostEntry(session.IdentityAddr).HostName));
            }
        }

        internal void CreateSession(ActionRequest request, IDS_LoginResult sessionInfo)
        {
            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var sess = new IDSSessionLog();
                sess.Hrid = string.Empty;
                // SessionId is read from sess.Guid only after SaveChanges, so the caller gets the
                // stored value.
                sess.InitializeNewObject(request, true);
                sess.UserGuid = sessionInfo.User.UserId;
                sess.Active = 1;
                sess.IdentityAddr = Helper.GetRequestIdentity();
                ctx.SessionLog.Add(sess);
                ctx.SaveChanges();
                sessionInfo.SessionId = sess.Guid;
                // A new session gets its full lifetime as the license lease length.
                idsHelper.SetLicenseFeatures(sessionInfo, idsHelper.GetSessionLifetime(sess.UserGuid));
            }
        }

        internal void DeactivateSession(ActionRequest request, string userGuid)
        {
            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var sessions = ctx.SessionLog
                    .Where(x => x.UserGuid.Equals(userGuid) && x.Active == 1);
                try
                {
                    // Every active session of the user is processed, and each has its lease
                    // released before its row is marked inactive.
                    foreach (var session in sessions)
                    {
                        idsHelper.ReleaseLease(session.Guid);

                        session.ObjectUpdated(request);
                        session.Active = 0;
                    }
                    // One save covers all rows, so a failure inside the loop writes no Active
                    // change. Any error is logged, and the caller then sees only the generic
                    // message.
                    ctx.SaveChanges();
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    throw new Exception("Deactivate sessions failed");
                }
            }
        }

        #endregion Session Validation

        #region Session helper(s)

        internal List<string> GetSessionIDsFromUserIDs(List<string> userGuids)
        {
            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Contains over the list is sent to the database as a set test. An empty list
                // returns an empty list.
                var sessionGuids = ctx.SessionLog.Where(x => userGuids.Contains(x.UserGuid)
                    && x.Active == 1).Select(x => x.Guid);

                return sessionGuids.ToList();
            }
        }

        internal List<string> GetSessionIDsFromGroupID(string groupGuid)
        {
            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Sessions are joined to group membership rows by user. A user with several
                // membership rows for the group can contribute the same session GUID more than
                // once.
                var sessionGuids = ctx.SessionLog.Join(ctx.GroupMemberships,
                    s => s.UserGuid, m => m.UserGuid, (s, m) => new { SessionGuid = s.Guid, GroupGuid = m.GroupGuid, Active = s.Active })
                    .Where(x => x.Active == 1 && x.GroupGuid.Equals(groupGuid)).Select(x => x.SessionGuid);

                return sessionGuids.ToList();
            }
        }

        internal List<string> GetSessionIDsFromAccountID(string organisationGuid, ActionRequest request)
        {
            using (var ctx = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Sessions are joined to users and kept when the session is active and the user
                // belongs to the given organisation.
                var sessionGuids = ctx.SessionLog.Join(ctx.Users,
                    s => s.UserGuid, m => m.Guid, (s, m) => new { SessionGuid = s.Guid, OrganisationGuid = m.OrganisationGuid, Active = s.Active })
                    .Where(x => x.Active == 1 && x.OrganisationGuid.Equals(organisationGuid)).Select(x => x.SessionGuid);

                return sessionGuids.ToList();
            }
        }

        #endregion Session helper(s)
    }
}
