/*
 * These tests drive the lock service through the three sessions the shared fixture provides (User,
 * Other and Admin): they lock entity ids, check who holds them, list them and release them. xUnit
 * builds a new instance for each test, so each test gets its own random group and sees only its
 * own locks. Every service call writes the shared error field, and that text becomes the assertion
 * message when a call fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.SimpleLockService;
using Melnotro.DxpAppServer.SimpleLockService.Classes;
using Xunit;

namespace AsmxServices.Tests
{
    /// <summary>056 SLSService: locks of entity ids in a group.</summary>
    [Collection("Services")]
    public class SimpleLockTests
    {
        private readonly ServicesFixture services;
        private readonly SLSService service = new SLSService();
        /// <summary>
        /// The name is "g" plus 20 hex digits, 21 characters in all, so tests never share locks
        /// within a run or across runs.
        /// </summary>
        private readonly string group = "g" + Guid.NewGuid().ToString("N").Substring(0, 20);
        private string error;

        public SimpleLockTests(ServicesFixture services)
        {
            this.services = services;
        }

        private static string NewId()
        {
            // Gives a 36-character uppercase GUID with hyphens, in contrast to the short literal
            // id used below.
            return Guid.NewGuid().ToString().ToUpper();
        }

        private List<LockData> Locks(string session)
        {
            List<LockData> locks;
            // The list depends on the session: the Admin session sees every lock in the group, and
            // the other sessions see only their own (see the administrator test).
            Assert.True(service.GetLocks(session, group, out locks, out error), error);
            return locks;
        }

        [Fact]
        public void LocksTestsAndUnlocks()
        {
            // Mixes a full GUID with a short literal, so ids of both lengths must be stored and
            // read back unchanged.
            var ids = new List<string> { NewId(), "short-id" };
            Assert.True(service.Lock(services.User.SessionId, group, ids, out error), error);

            // This is asked from Other's session about User's lock: the user id argument names the
            // holder being checked, not the caller.
            Assert.True(service.IsInLock(services.Other.SessionId, ids[0], group, services.User.User.UserId, out error));
            Assert.False(service.IsInLock(services.Other.SessionId, ids[0], group, services.Other.User.UserId, out error));
            var mine = Locks(services.User.SessionId);
            Assert.Equal(ids.OrderBy(i => i), mine.Select(l => l.EntityId).OrderBy(i => i));
            // A plain lock is held by the locking user with LockType 0 and carries the group name.
            // The short cast matters because the boxed values are compared as objects.
            Assert.All(mine, l => Assert.Equal(new object[] { services.User.User.UserId, (short)0, group }, new object[] { l.LockedBy, l.LockType, l.Group }));

            // Releasing is per id: only the first id is unlocked here, and the second must stay
            // locked.
            Assert.True(service.UnLock(services.User.SessionId, group, ids.Take(1).ToList(), out error), error);
            Assert.False(service.IsInLock(services.User.SessionId, ids[0], group, "", out error));
            Assert.True(service.IsInLock(services.User.SessionId, ids[1], group, "", out error));
        }

        [Fact]
        public void AnotherUsersLockIsNotTakenOver()
        {
            var id = NewId();
            Assert.True(service.Lock(services.User.SessionId, group, new List<string> { id }, out error), error);
            // The second user's Lock returns false instead of taking the lock, and the holder
            // stays unchanged.
            Assert.False(service.Lock(services.Other.SessionId, group, new List<string> { id }, out error));
            Assert.True(service.IsInLock(services.Other.SessionId, id, group, services.User.User.UserId, out error));
        }

        [Fact]
        public void AdministratorForcesALockAndSeesEveryLock()
        {
            var id = NewId();
            var other = NewId();
            Assert.True(service.Lock(services.User.SessionId, group, new List<string> { id }, out error), error);
            Assert.True(service.Lock(services.Other.SessionId, group, new List<string> { other }, out error), error);

            // The user's lock is taken over: unlocked first, locked again by the administrator.
            Assert.True(service.Lock(services.Admin.SessionId, group, new List<string> { id }, out error), error);
            // This listing comes from the admin session, so it must include Other's lock as well
            // as the forced one.
            var all = Locks(services.Admin.SessionId);
            Assert.Equal(new[] { other, id }.OrderBy(i => i), all.Select(l => l.EntityId).OrderBy(i => i));
            var forced = all.Single(l => l.EntityId == id);
            // A forced lock is recorded under the administrator's id with LockType 1, not 0.
            Assert.Equal(new object[] { services.Admin.User.UserId, (short)1 }, new object[] { forced.LockedBy, forced.LockType });

            Assert.Equal(new[] { other }, Locks(services.Other.SessionId).Select(l => l.EntityId));
            // User's only lock moved to the administrator, so User now lists nothing in this
            // group.
            Assert.Empty(Locks(services.User.SessionId));
        }

        [Fact]
        public void ASessionIdsDoesNotKnowIsRefused()
        {
            // A random GUID was never issued as a session, so Lock must fail and fill error.
            Assert.False(service.Lock(Guid.NewGuid().ToString(), group, new List<string> { NewId() }, out error));
            Assert.NotEmpty(error);
        }
    }
}
