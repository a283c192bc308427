/*
 * Runs the lock operations: each public method first validates the session with the identity
 * service, then reads or changes lock rows, opening a new data context for each query. Lock checks
 * for conflicting owners, removes the caller's existing rows for the entities, then inserts new
 * rows. UnLock, GetLocks and IsInLock filter rows by group, entity and owner. Members of the
 * Administrators group skip the owner checks. Their locks are stored with ForceLock set to 1.
 * Failures come back as false with the exception text in errorMsg.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Melnotro.DxpAppServer.SimpleLockService.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace Melnotro.DxpAppServer.SimpleLockService.Classes
{
    public class SLSManager
    {
        /// <summary>
        /// Returns false with a message when the session is invalid, when a non-admin meets another
        /// user's lock in the group, or when clearing earlier rows fails.
        /// </summary>
        public bool Lock(string sessionId, string groupName, List<string> entityIdsList, out string errorMsg)
        {
            var user = GetUser(sessionId, out errorMsg);
            if (user == null)
            {
                return false;
            }

            try
            {
                errorMsg = string.Empty;
                var isUserAdmin = IsUserAdmin(ref user);
                // Only non-admins are stopped here, so an administrator can take over entities
                // that another user holds.
                if (!isUserAdmin && LockedByOther(entityIdsList, groupName, user.UserId))
                {
                    errorMsg = "Entity is locked by another user.";
                    return false;
                }

                // InLock with an empty user id matches any owner. Each listed entity costs one
                // separate query. If any entity already has a row in the group, UnLock removes the
                // rows this caller may remove, because EntityId is the row key and an old row
                // would clash with the new one.
                if (entityIdsList.Any(entityId => InLock(entityId, groupName, string.Empty)))
                {
                    // UnLock validates the session again and overwrites errorMsg.
                    if (!UnLock(sessionId, groupName, entityIdsList, out errorMsg))
                    {
                        return false;
                    }
                }

                // 1 marks a lock taken by an administrator and 0 any other lock; GetLocks returns
                // this value as LockType.
                var forceLock = isUserAdmin ? (short)1 : (short)0;
                var result = true;
                using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
                {
                    foreach (var entityId in entityIdsList)
                    {
                        try
                        {
                            // Rows are only queued in the context here, so this catch covers
                            // building and adding a row, not writing it to the database.
                            var slsLocks = new SLSLocks
                            {
                                UserId = user.UserId,
                                EntityId = entityId,
                                DateLock = DateTime.UtcNow,
                                GroupId = groupName,
                                ForceLock = forceLock
                            };

                            context.SLSLocks.Add(slsLocks);
                        }
                        catch (Exception exception)
                        {
                            // A newline goes in only between messages: two failures give "A",
                            // newline, "B", with no leading newline.
                            var errSymbol = (errorMsg == string.Empty) ? string.Empty : Environment.NewLine;
                            errorMsg = errorMsg + errSymbol + exception.ToString();
                            result = false;
                        }
                    }

                    // All queued rows are written in one save; an exception here is caught by the
                    // outer handler, which returns false.
                    context.SaveChanges();
                }

                // This can be false even though the rows that were added were saved.
                return result;
            }
            catch (Exception exception)
            {
                errorMsg = exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Deletes rows for the listed entities: only the caller's own rows, or every matching row
        /// for an administrator. A null or empty group name matches all groups. Returns true even
        /// when no row matched.
        /// </summary>
        public bool UnLock(string sessionId, string groupName, List<string> entityIdsList, out string errorMsg)
        {
            var user = GetUser(sessionId, out errorMsg);
            if (user != null)
            {
                try
                {
                    using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
                    {
                        IQueryable<SLSLocks> dataSet;
                        var isUserAdmin = IsUserAdmin(ref user);
                        if (string.IsNullOrEmpty(groupName))
                        {
                            // The captured isUserAdmin value turns the owner test on or off. The
                            // list's Contains becomes an IN test on the entity ids.
                            dataSet =
                                context.SLSLocks.Where(slsLocks=>entityIdsList.Contains(slsLocks.EntityId) &&
                                                                 (isUserAdmin || slsLocks.UserId == user.UserId));
                        }
                        else
                        {
                            dataSet =
                                context.SLSLocks.Where(
                                    slsLocks => slsLocks.GroupId == groupName && entityIdsList.Contains(slsLocks.EntityId) &&
                                                (isUserAdmin || slsLocks.UserId == user.UserId));
                        }

                        // Matching rows are loaded and marked for removal one by one; the deletes
                        // are applied together by SaveChanges.
                        foreach (var slsLocks in dataSet)
                        {
                            context.SLSLocks.Remove(slsLocks);
                        }

                        context.SaveChanges();
                    }

                    return true;
                }
                catch (Exception exception)
                {
                    errorMsg = exception.ToString();
                    return false;
                }
            }
            
            // An invalid session returns false, with the identity error already in errorMsg.
            return false;
        }

        /// <summary>
        /// Lists the locks in one group: every owner's for administrators, only the caller's own
        /// otherwise. Unlike UnLock, the group filter always applies.
        /// </summary>
        public bool GetLocks(string sessionId, string groupName, out List<LockData> resultList, out string errorMsg)
        {
            // Assigned before anything else, so callers get an empty list rather than null on
            // every failure path.
            resultList = new List<LockData>();
            var user = GetUser(sessionId, out errorMsg);
            if (user != null)
            {
                try
                {
                    var isUserAdmin = IsUserAdmin(ref user);
                    using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
                    {
                        var dataSet =
                            context.SLSLocks.Where(
                                slsLocks => slsLocks.GroupId == groupName &&
                                            (isUserAdmin || slsLocks.UserId == user.UserId));
                        foreach (var locks in dataSet)
                        {
                            var lockDataItem = new LockData
                            {
                                EntityId = locks.EntityId,
                                Group = locks.GroupId,
                                LockDate = locks.DateLock,
                                LockedBy = locks.UserId,
                                LockType = locks.ForceLock
                            };
                            resultList.Add(lockDataItem);
                        }
                    }

                    errorMsg = string.Empty;
                    return true;
                }
                catch (Exception exception)
                {
                    errorMsg = exception.ToString();
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Reports whether entityId is locked in the group, by userId when it is given, or by
        /// anyone when it is null or empty. The session must be valid, but its own user plays no
        /// part in the check.
        /// </summary>
        public bool IsInLock(string sessionId, string entityId, string groupName, string userId, out string errorMsg)
        {
            var user = GetUser(sessionId, out errorMsg);
            if (user != null)
            {
                try
                {
                    errorMsg = string.Empty;
                    return InLock(entityId, groupName, userId);
                }
                catch (Exception exception)
                {
                    errorMsg = exception.ToString();
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Asks the identity service at the configured URL to validate the session. Any exception,
        /// including a failed cast of the result, yields null with the exception text. A result
        /// with no user yields null with an empty message.
        /// </summary>
        private IDS_User GetUser(string sessionId, out string errorMsg)
        {
            try
            {
                var idsClient = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
                var loginResult = (IDS_LoginResult) idsClient.ValidateSession(sessionId);
                errorMsg = string.Empty;
                return loginResult.User;
            }
            catch (Exception exception)
            {
                errorMsg = exception.ToString();
                return null;
            }
        }

        /// <summary>
        /// Opens its own context for a single existence query; an empty userId drops the owner
        /// condition.
        /// </summary>
        private bool InLock(string entityId, string groupName, string userId)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                IQueryable<SLSLocks> dataSet;
                if (string.IsNullOrEmpty(userId))
                {
                    dataSet =
                        context.SLSLocks.Where(
                            slsLocks => slsLocks.EntityId == entityId && slsLocks.GroupId == groupName);
                }
                else
                {
                    dataSet =
                        context.SLSLocks.Where(
                            slsLocks =>
                                slsLocks.EntityId == entityId && slsLocks.GroupId == groupName &&
                                slsLocks.UserId == userId);
                }
                return dataSet.Any();
            }
        }

        /// <summary>
        /// True when any listed entity has a row in this group owned by a different user; rows in
        /// other groups are ignored.
        /// </summary>
        private bool LockedByOther(List<string> entityIdsList, string groupName, string userId)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                return context.SLSLocks.Any(
                    slsLocks => slsLocks.GroupId == groupName && entityIdsList.Contains(slsLocks.EntityId) &&
                                slsLocks.UserId != userId);
            }
        }

        /// <summary>
        /// The user counts as an admin when the first record value of any group entry equals
        /// "Administrators". The ref parameter is only read.
        /// </summary>
        private bool IsUserAdmin(ref IDS_User idsUser)
        {
            for (var i = 0; i < idsUser.Groups.Records.Count(); i++)
            {
                if (idsUser.Groups.Records[i].Records[0].Value.Equals("Administrators"))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
