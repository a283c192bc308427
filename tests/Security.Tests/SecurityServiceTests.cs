/*
 * Exercises the security service's access-control calls end to end over a basic HTTP binding. Each
 * test grants, revokes, copies or checks rights on fresh random object GUIDs, so tests share the
 * hosted service and its database but never an object. The first instance hosts the service into a
 * static field that later instances reuse, and each instance logs in for a session that every call
 * passes first. In the assertions, rights values behave as bit sets.
 */
using System;
using System.Linq;
using System.ServiceModel;
using AppServerHost;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.SecurityServiceProxy;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// SecurityService.svc (073) in this process with IDS, called as 051 and 062 call it: 047's
    /// SecurityServicePortClient under a session of the system user (a member of Administrators).
    /// </summary>
    public class SecurityServiceTests : IClassFixture<AppServer>
    {
        private const string SystemUser = "0AB98FD0-D486-4D34-B7DC-E84BE0936846";
        private const string Administrators = "36a485a4-5620-4a58-889a-89a8b94b7793";
        private const string Organisation = "81132D6C-88D1-42A0-8ABB-08B0393537B9";
        /// <summary>
        /// Both the service host and the client use this one configured address.
        /// </summary>
        private static readonly string Url = AppsServerConfigWrapper.Instance.SecurityServiceUrl;
        private static ServiceHost host;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own client.
        /// </summary>
        private readonly SecurityServicePortClient client = new SecurityServicePortClient(new BasicHttpBinding(), new EndpointAddress(Url));
        private readonly string session;
        /// <summary>
        /// An upper-case GUID, so the test that checks with the lower-cased form really compares
        /// two spellings of the same user.
        /// </summary>
        private readonly string user = Guid.NewGuid().ToString().ToUpper();

        public SecurityServiceTests(AppServer server)
        {
            // Hosting a second service on the same address would clash, so the static field holds
            // the first host and later instances skip this call.
            host = host ?? server.Host(typeof(SecurityService.Security), typeof(SecurityService.Contract.ISecurityService), Url);
            // Each test gets its own session; the fixture's system user belongs to Administrators.
            session = server.Login();
        }

        /// <summary>
        /// With no arguments this returns an empty list, which the refusal test relies on.
        /// </summary>
        private static _StringList Objects(params string[] guids)
        {
            var list = new _StringList();
            list.AddRange(guids);
            return list;
        }

        /// <summary>
        /// A lower-case GUID, unlike the upper-case user.
        /// </summary>
        private static string NewObject()
        {
            return Guid.NewGuid().ToString();
        }

        [Fact]
        public void GrantedRightsAreCheckedAndListed()
        {
            var obj = NewObject();
            client.GrantAccessToUser(session, Objects(obj), "Project", user, 3);
            // The organisation grant names the object in upper case, yet GetAccessList by the
            // lower-case GUID returns both entries, so the test expects object GUIDs to match
            // without regard to case.
            client.GrantAccessToOrganization(session, Objects(obj.ToUpper()), "Project", Organisation, 8);

            // Right 1 lies within the granted 3, and the lower-cased trustee still matches.
            Assert.True(client.CheckAccessRights(session, obj, user.ToLower(), 1));
            Assert.True(client.CheckAccessRights(session, obj, user, 3));
            // Bit 4 was never granted, so a check for 4 fails.
            Assert.False(client.CheckAccessRights(session, obj, user, 4));
            var acl = client.GetAccessList(session, obj).Records;
            // Ordering by whether the rights equal 3 puts false (the organisation's 8) before true
            // (the user's 3), so the comparison does not depend on the order the service returns.
            Assert.Equal(new[] { Tuple.Create(TACLTrusteeType.ttOrganization, 8), Tuple.Create(TACLTrusteeType.ttUser, 3) },
                acl.Select(a => Tuple.Create(a.TrusteeType, a.AccessRights)).OrderBy(a => a.Item2 == 3));
        }

        [Fact]
        public void RevokedRightsAreCleared()
        {
            var obj = NewObject();
            client.GrantAccessToUser(session, Objects(obj), "Project", user, 7);

            // Revoking 2 from 7 leaves 5: a check for 2 fails and a check for 5 (1 and 4) passes.
            client.RevokeAccessFromUser(session, Objects(obj), user, 2);
            Assert.False(client.CheckAccessRights(session, obj, user, 2));
            Assert.True(client.CheckAccessRights(session, obj, user, 5));

            // Revoking with no trustee clears every entry on the object, so even right 1 is
            // refused and the list is empty.
            client.RevokeAccess(session, Objects(obj));
            Assert.False(client.CheckAccessRights(session, obj, user, 1));
            Assert.Empty(client.GetAccessList(session, obj).Records);
        }

        [Fact]
        public void SetRightsAreCopiedToOtherObjects()
        {
            string parent = NewObject(), child = NewObject();
            // The child starts with the user at 15; after the copy the user holds 1, so amCopy
            // replaces the child's list rather than merging into it.
            client.GrantAccessToUser(session, Objects(child), "Folder", user, 15);
            client.SetAccessRights(session, new _SS_ACLRightList
            {
                new SS_ACLRight { TrusteeGUID = Administrators, TrusteeType = TACLTrusteeType.ttGroup, AccessRights = 15 },
                new SS_ACLRight { TrusteeGUID = user, TrusteeType = TACLTrusteeType.ttUser, AccessRights = 1 }
            }, new _SS_ACLObjectList { new SS_ACLObject { ObjectGUID = parent, ObjectType = "Folder" } });

            var children = new _SS_ACLObjectList { new SS_ACLObject { ObjectGUID = child, ObjectType = "Folder" } };
            client.AssignAccessRights(session, parent, children, TACLAssignMode.amCopy);

            // Sorting by rights descending gives 15 before 1, a fixed order to compare against.
            Assert.Equal(new[] { Administrators + " 15", user + " 1" },
                client.GetAccessList(session, child).Records.OrderByDescending(a => a.AccessRights).Select(a => a.TrusteeGUID + " " + a.AccessRights));
            // The same call with amInherit must fail, with a fault whose message names the mode.
            Assert.Contains("amInherit", Assert.ThrowsAny<FaultException>(() => client.AssignAccessRights(session, parent, children, TACLAssignMode.amInherit)).Message);
        }

        [Fact]
        public void ASessionHasTheRightsOfItsUserGroupsAndThePublic()
        {
            // Four objects, each granted right 4 to a different kind of trustee.
            string byGroup = NewObject(), byPublic = NewObject(), byUser = NewObject(), none = NewObject();
            client.GrantAccessToGroup(session, Objects(byGroup), "Project", Administrators, 4);
            client.GrantAccessToPublic(session, Objects(byPublic), "Project", 4);
            // SystemUser is the user behind the session, so this grant reaches the session
            // directly.
            client.GrantAccessToUser(session, Objects(byUser), "Project", SystemUser, 4);
            // Only the test's random user gets this object, not the session's user, so it serves
            // as the negative case.
            client.GrantAccessToUser(session, Objects(none), "Project", user, 4);

            // The session goes in twice: first to authorise the call, then as the session whose
            // rights are checked.
            Assert.True(client.CheckSessionRights(session, byGroup, session, 4));
            Assert.True(client.CheckSessionRights(session, byPublic, session, 4));
            Assert.True(client.CheckSessionRights(session, byUser, session, 4));
            Assert.False(client.CheckSessionRights(session, none, session, 4));
        }

        [Fact]
        public void AListCheckGrantsTheObjectsWithEveryRequestedRightOnly()
        {
            string readOnly = NewObject(), readWrite = NewObject();
            client.GrantAccessToUser(session, Objects(readOnly), "Project", user, 1);
            client.GrantAccessToUser(session, Objects(readWrite), "Project", user, 3);
            // The session's user as one who is no account administrator (those pass every object unchecked).
            var caller = new Melnotro.Sdk.DxpAppServer.IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl).ValidateSession(session);
            caller.User = new Melnotro.Sdk.DxpAppServer.IDSUser();

            SecurityService.Contract._SS_ACLCheckRightsResultList results;
            // The implementation is called directly, without WCF, so the altered caller can be
            // passed in. With 3 requested, readOnly (1) lacks bit 2 and is refused while readWrite
            // (3) passes, and the return value is true because at least one object passed.
            var anyGranted = new SecurityService.Security().DoCheckAccessRightsList(caller, new SecurityService.Contract._StringList { readOnly, readWrite },
                new SecurityService.Contract._StringList { user }, 3, out results);
            Assert.Equal(new[] { false, true }, results.Select(r => r.AccessGranted));
            Assert.True(anyGranted);
        }

        [Fact]
        public void QueriedAccessListsComeInPages()
        {
            var objects = Objects(NewObject(), NewObject(), NewObject());
            client.GrantAccessToPublic(session, objects, "Template", 1);
            // The filter limits the query to the three new objects of type Template.
            var filter = new SS_ACLFilter { ObjectGUIDs = objects, ObjectTypes = Objects("Template") };
            SS_ACLChangeEvent changes;

            // A page size of 2 with an empty locator starts the listing; the second call carries
            // on from the first page's RecordLocator.
            var first = client.QueryAccessList(session, filter, 2, "", out changes);
            var second = client.QueryAccessList(session, filter, 2, first.RecordLocator, out changes);

            Assert.Equal(2, first.Records.Count);
            Assert.False(first.Done);
            Assert.Single(second.Records);
            Assert.True(second.Done);
            // Together the two pages hold each of the three objects exactly once.
            Assert.Equal(objects.OrderBy(o => o), first.Records.Concat(second.Records).Select(r => r.ObjectGUID).OrderBy(o => o));
        }

        [Fact]
        public void EmptyObjectListsAndUnknownSessionsAreRefused()
        {
            // An empty object list and a random session ID each come back as a fault with a fixed
            // message.
            Assert.Contains("Objects cannot be null or empty", Assert.ThrowsAny<FaultException>(() => client.GrantAccessToUser(session, Objects(), "Project", user, 1)).Message);
            Assert.Contains("Wrong SessionID", Assert.ThrowsAny<FaultException>(() => client.CheckAccessRights(Guid.NewGuid().ToString(), NewObject(), user, 1)).Message);
        }
    }
}
