/*
 * Caches login results in memcached in front of DBManager's session and user operations, keyed by
 * session id and stored as JSON that expires after 30 seconds. Session reads try the cache first,
 * fall back to the base implementation and write the result back; login stores the result after
 * the base call. Methods that change users, groups, organisations or memberships call the base
 * implementation and evict the affected users' cached sessions, so later reads reload from the
 * base. Logout, logoff and user logout evict before the base call; the rest evict after it. Each
 * cache call builds a new MemcachedClient from the shared configuration, disposes it, and logs and
 * swallows errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Enyim.Caching;
using Enyim.Caching.Configuration;
using Enyim.Caching.Memcached;
using IDS.Classes.Managers;
using IDS.Contract;
using IDS.Data;
using IDS.Interfaces;
using Newtonsoft.Json;

namespace IDS.Classes
{
    public class Memcached : DBManager, ICached
    {
        /// <summary>
        /// Built once in the constructor and shared by every client. If the domain lookup throws,
        /// the error is only logged and this stays null. If host resolution throws, it exists but
        /// has no server.
        /// </summary>
        readonly MemcachedClientConfiguration config;
        /// <summary>
        /// Each Set restarts the 30 second expiry and reads do not extend it, so a cached session
        /// that is not evicted can be served for up to 30 seconds after its last store.
        /// </summary>
        static readonly TimeSpan CacheDuration = new TimeSpan(0, 0, 30);

        public Memcached()
        {
            try
            {
                var domain = Helper.GetDomain();
                // The cache host is the current domain with "memcached." in front, so a domain d
                // gives the host memcached.d.
                domain = "memcached." + domain;
                config = new MemcachedClientConfiguration();
                // Uses port 11211 and passes true, so a host name that resolves to more than one
                // address throws, and the catch below logs it, instead of one address being
                // picked.
                config.Servers.Add(GetIpEndPointFromHostName(domain, 11211, true));
                config.Protocol = MemcachedProtocol.Text;

            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Resolves the name through DNS and builds an endpoint from the first address. It throws
        /// ArgumentException when no address comes back, or when several come back and
        /// throwIfMoreThanOneIp is set.
        /// </summary>
        public static System.Net.IPEndPoint GetIpEndPointFromHostName(string hostName, int port, bool throwIfMoreThanOneIp)
        {
            var addresses = System.Net.Dns.GetHostAddresses(hostName);
            if (addresses.Length == 0)
            {
                throw new ArgumentException(
                    "Unable to retrieve address from specified host name.",
                    "hostName"
                );
            }
            else if (throwIfMoreThanOneIp && addresses.Length > 1)
            {
                throw new ArgumentException(
                    "There is more that one IP address to the specified host.",
                    "hostName"
                );
            }
            return new System.Net.IPEndPoint(addresses[0], port); // Port gets validated here.
        }

        /// <summary>
        /// Try to retrieve session from memcache
        /// </summary>
        /// <param name="sessionGuid"></param>
        /// <returns></returns>
        public IDS_LoginResult RetrieveSessionFromMemcache(string sessionGuid)
        {
            // Gives null on a miss or on any cache or JSON failure, because GetObjectFromCache
            // returns default(T) in those cases.
            var loginResult = GetObjectFromCache<IDS_LoginResult>(sessionGuid);
            return loginResult;
        }

        /// <summary>
        /// Save IDS_LoginResult to memcache
        /// </summary>
        /// <param name="loginResult"></param>
        public void StoreSessionToMemcache(IDS_LoginResult loginResult)
        {
            // The session id is the cache key, so a null result or one with an empty id is
            // silently not cached.
            if (loginResult != null && !string.IsNullOrEmpty(loginResult.SessionId))
            {
                AddObjectToCache(loginResult.SessionId, loginResult);
            }
        }

        /// <summary>
        /// Remove session(s) from cache
        /// </summary>
        /// <param name="sessionGuid">The session guid (multiple session guids can be split by ',')</param>
        public void DeleteSessionFromMemcache(string sessionGuid)
        {
            if (string.IsNullOrEmpty(sessionGuid)) return;

            // Empty entries are dropped, so "a,,b" removes only a and b. One log line is written
            // per removed session.
            var sessions = sessionGuid.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var session in sessions)
            {
                NLogHelper.Info("Flushing memcached session");
                DeleteObjectFromCache(session);
            }
        }

        /// <summary>
        /// Removes sessions from cache
        /// </summary>
        /// <param name="sessionGuids">The session guids.</param>
        public void DeleteSessionsFromMemcache(List<string> sessionGuids)
        {
            // A null or empty list is a no-op.
            if (sessionGuids != null && sessionGuids.Count > 0)
            {
                foreach (var sessionGuid in sessionGuids)
                {
                    DeleteObjectFromCache(sessionGuid);
                }
            }
        }


        /// <summary>
        /// Deletes all user sessions in memcache.
        /// </summary>
        /// <param name="userGuid">User for which logout is being preformed</param>
        public void DeleteUserSessionsFromMemcache(string userGuid)
        {
            var sessionManager = new SessionManager();
            // The session ids are passed on as the single comma-separated string that
            // DeleteSessionFromMemcache splits.
            var sessionGuids = sessionManager.GetSessionIdByUser(userGuid);
            DeleteSessionFromMemcache(sessionGuids);
        }

        /// <summary>
        /// Store object into memcache
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool AddObjectToCache<T>(string key, T value)
        {
            MemcachedClient client = null;
            var res = false;

            try
            {
                // A client is created and disposed for each call, and the finally block disposes
                // it even when storing fails.
                client = new MemcachedClient(config);
                var data = JsonConvert.SerializeObject(value);
                // StoreMode.Set adds the key or overwrites an existing entry. The result is false
                // if the store is rejected or anything above throws.
                res = client.Store(StoreMode.Set, key, data, CacheDuration);
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
            }
            finally
            {
                if (client != null) client.Dispose();
            }

            return res;
        }

        /// <summary>
        /// Get object from memcache
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetObjectFromCache<T>(string key)
        {
            MemcachedClient client = null;
            var val = default(T);

            try
            {
                client = new MemcachedClient(config);
                // The value is stored as a JSON string by AddObjectToCache, so it is read back as
                // a string and then deserialized into T.
                var data = client.Get<string>(key);
                // Any exception from the read or the deserialization leaves val at default(T).
                val = JsonConvert.DeserializeObject<T>(data);
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
            }
            finally
            {
                if (client != null) client.Dispose();
            }

            return val;
        }

        /// <summary>
        /// Remove object from memcache
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool DeleteObjectFromCache(string key)
        {
            MemcachedClient client = null;
            var res = false;

            try
            {
                client = new MemcachedClient(config);
                // The result is false when the key is absent or the call throws.
                res = client.Remove(key);
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex);
            }
            finally
            {
                if (client != null) client.Dispose();
            }

            return res;
        }

        /// <summary>
        /// A cache-aside read: on a miss the base result is loaded and cached. A null base result
        /// is returned without being stored.
        /// </summary>
        public override IDS_LoginResult DoGetSessionInfo(string sessionGuid)
        {
            var loginResult = RetrieveSessionFromMemcache(sessionGuid);
            if (loginResult == null)
            {
                loginResult = base.DoGetSessionInfo(sessionGuid);
                StoreSessionToMemcache(loginResult);
            }
            return loginResult;
        }

        public override void OnLogout(string sessionGuid)
        {
            // Evicts first, so the cached entry is already gone even if the base logout throws.
            DeleteSessionFromMemcache(sessionGuid);
            base.OnLogout(sessionGuid);
        }

        public override void DoLogoff(string sessionGuid)
        {
            // Same order as OnLogout: cache eviction, then the base logoff.
            DeleteSessionFromMemcache(sessionGuid);
            base.DoLogoff(sessionGuid);
        }

        public override void OnLogin(IDS_LoginResult loginResult)
        {
            // Caches only after the base login returns, so a login that throws leaves nothing in
            // the cache.
            base.OnLogin(loginResult);
            StoreSessionToMemcache(loginResult);
        }

        public override string DoGetUserIDBySession(string sessionGuid)
        {
            string userGuid;
            var loginResult = RetrieveSessionFromMemcache(sessionGuid);
            // The cached user id is used only when both the entry and its User are present.
            // Otherwise the base lookup result is returned and is not cached.
            if (loginResult != null && loginResult.User !=null)
            {
                userGuid = loginResult.User.UserId;
            }
            else
            {
                userGuid = base.DoGetUserIDBySession(sessionGuid);
            }

            return userGuid;
        }

        public override void DoLogoutUser(string userGuid)
        {
            // Unlike the other user changes, the cached sessions are removed before the base
            // logout runs.
            DeleteUserSessionsFromMemcache(userGuid);
            base.DoLogoutUser(userGuid);
        }

        public override void DoDeactivateUser(string userGuid, bool deleteUser)
        {
            // The base change runs first, then every cached session of the user is removed so the
            // next read reloads the updated data.
            base.DoDeactivateUser(userGuid, deleteUser);
            DeleteUserSessionsFromMemcache(userGuid);
        }

        public override void DoResetCredentials(string userGuid, string userMail)
        {
            base.DoResetCredentials(userGuid, userMail);
            DeleteUserSessionsFromMemcache(userGuid);
        }

        public override void DoUpdateUser(IDS_User userDetails)
        {
            base.DoUpdateUser(userDetails);
            // The user whose sessions are evicted comes from userDetails.UserId.
            DeleteUserSessionsFromMemcache(userDetails.UserId);
        }
        public override void DoAddUsersToGroup(string userGuids, string groupGuid)
        {
            base.DoAddUsersToGroup(userGuids, groupGuid);
            // userGuids is comma-separated with empty entries dropped. Each user's session ids are
            // collected and evicted one by one.
            var users = userGuids.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var sessions = GetSessionIDsFromUserIDs(users);
            DeleteSessionsFromMemcache(sessions);
        }

        public override void DoAddUserToGroups(string userGuid, string groupGuids)
        {
            base.DoAddUserToGroups(userGuid, groupGuids);
            DeleteUserSessionsFromMemcache(userGuid);
        }
        public override void DoRemoveUsersFromGroup(string userGuids, string groupGuid)
        {
            base.DoRemoveUsersFromGroup(userGuids, groupGuid);
            // Same eviction path as DoAddUsersToGroup, applied after the base removal.
            var users = userGuids.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var sessions = GetSessionIDsFromUserIDs(users);
            DeleteSessionsFromMemcache(sessions);
        }
        public override void DoRemoveUserFromGroups(string userGuid, string groupGuids)
        {
            base.DoRemoveUserFromGroups(userGuid, groupGuids);
            DeleteUserSessionsFromMemcache(userGuid);
        }
        public override void DoUpdateOrganisation(IDS_Account idsAccount)
        {
            base.DoUpdateOrganisation(idsAccount);
            // Every session belonging to the account is looked up and evicted, so changes to the
            // organisation reach all of its users.
            var sessions = SessionManager.Value.GetSessionIDsFromAccountID(idsAccount.AccountId, Request);
            DeleteSessionsFromMemcache(sessions);
        }

        public override void DoDeleteGroup(string groupGuid)
        {
            base.DoDeleteGroup(groupGuid);
            // After the base delete, the group's session ids are collected and evicted.
            var sessions = GetSessionIDsFromGroupID(groupGuid);
            DeleteSessionsFromMemcache(sessions);
        }

        public override void DoUpdateGroup(string groupGuid, string groupName)
        {
            base.DoUpdateGroup(groupGuid, groupName);
            // Renaming a group evicts its members' sessions in the same way as deleting it.
            var sessions = GetSessionIDsFromGroupID(groupGuid);
            DeleteSessionsFromMemcache(sessions);
        }
      
        public override void DoAddUserSpaceMemberships(string spacesIds, string userId)
        {
            base.DoAddUserSpaceMemberships(spacesIds, userId);
            // A membership change for one user evicts only that user's cached sessions.
            DeleteUserSessionsFromMemcache(userId);
        }
    }
}
