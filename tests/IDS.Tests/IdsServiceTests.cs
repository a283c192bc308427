/*
 * Drives the jobs of IDS in process through fresh IDSPipeService instances over the fixture's
 * database: login and sessions, users, groups, the account, spaces and tools, application
 * instances, events, reputation points and password changes. Most calls pass the fixture's system
 * session as administrator. Users come from the fixture's AddUser under a name each test keeps to
 * itself, and spaces, tools, instances and event kinds get fresh GUIDs, because every test of the
 * collection writes to the same database. Results are checked through further calls, logins or
 * direct reads with DataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IDS.Classes;
using IDS.Classes.Managers;
using IDS.Contract;
using IDS.Data;
using Xunit;

namespace IDS.Tests
{
    /// <summary>
    /// The jobs of IDS through IDSPipeService, the class both .svc files serve, one call per service instance as WCF
    /// makes them.
    /// </summary>
    [Collection("IDS")]
    public class IdsServiceTests
    {
        private readonly IdsFixture ids;

        public IdsServiceTests(IdsFixture ids)
        {
            this.ids = ids;
        }

        /// <summary>
        /// A new instance on every read, so no two calls of a test share service state.
        /// </summary>
        private static IDSPipeService Service => new IDSPipeService();

        private string Admin => ids.AdminSession;

        [Fact]
        public void LoginGivesASessionThatValidatesUntilLogout()
        {
            ids.AddUser("ann", "pw");
            var login = ids.Login("ann", "pw");
            // No licence installed: a local user gets a session, but no licensed feature.
            Assert.Empty(login.AllowedFeatures);
            var info = Service.GetSessionInfo(new GetSessionInfoRequest { SessionID = login.SessionId }).LoginResult;
            Assert.Equal("ann", info.User.UserName);

            Service.Logout(new LogoutRequest { SessionID = login.SessionId });
            // After Logout the session is unknown: GetSessionInfo throws a plain Exception, the
            // exact type Assert.Throws asks for.
            Assert.Throws<Exception>(() => Service.GetSessionInfo(new GetSessionInfoRequest { SessionID = login.SessionId }));
        }

        [Fact]
        public void LoginWithAWrongPasswordIsRefused()
        {
            ids.AddUser("bob", "pw");
            // The refusal is a plain Exception carrying this exact message.
            Assert.Equal("Invalid UserName/Password combination", Assert.Throws<Exception>(() => ids.Login("bob", "wrong")).Message);
        }

        [Fact]
        public void UsersAreAddedUpdatedDeactivatedActivatedAndDeleted()
        {
            var guid = ids.AddUser("carl", "pw");
            // The update is made on the full record read back, with only LastName changed.
            var user = Service.QueryFullUserDetails(new QueryFullUserDetailsRequest { SessionID = Admin, UserID = guid }).UserDetails;
            user.LastName = "Carlson";
            Service.UpdateUser(new UpdateUserRequest { SessionID = Admin, User = user });
            Assert.Equal("Carlson", Service.QueryFullUserDetails(new QueryFullUserDetailsRequest { SessionID = Admin, UserID = guid }).UserDetails.LastName);
            // The filter names the user in double quotes; BatchSize caps the items returned.
            Assert.Contains(Service.GetUsers(new GetUsersRequest { SessionID = Admin, Filter = "UserName = \"carl\"", BatchSize = 10 }).QueryResult.Items, u => u.UserId == guid);

            Service.DeactivateUser(new DeactivateUserRequest { SessionID = Admin, UserID = guid });
            Assert.Equal("User is not activated.", Assert.Throws<Exception>(() => ids.Login("carl", "pw")).Message);
            // Activation sets a new password: the next login uses pw2 and returns the same user.
            Service.ActivateUser(new ActivateUserRequest { SessionID = Admin, UserID = guid, NewPassword = "pw2" });
            Assert.Equal(guid, ids.Login("carl", "pw2").User.UserId);

            Service.DeleteUser(new DeleteUserRequest { SessionID = Admin, UserID = guid });
            // Once deleted, the user cannot log in at all.
            Assert.Throws<Exception>(() => ids.Login("carl", "pw2"));
        }

        [Fact]
        public void GroupsAreCreatedRenamedFilledEmptiedAndDeleted()
        {
            var member = ids.AddUser("dora", "pw");
            var group = Service.CreateGroup(new CreateGroupRequest { SessionID = Admin, GroupName = "Designers" }).NewGUID;
            Service.UpdateGroup(new UpdateGroupRequest { SessionID = Admin, GroupId = group, GroupName = "Drafters" });
            Service.AddUsersToGroup(new AddUsersToGroupRequest { SessionID = Admin, GroupId = group, UserIds = member });

            // FillUsers makes Users filled; Single also proves the rename took, as exactly one
            // group carries the new name.
            var listed = Service.GetGroups(new GetGroupsRequest { SessionID = Admin, Filter = "Name = \"Drafters\"", BatchSize = 10, FillUsers = true })
                .QueryResult.Items.Single();
            Assert.Equal(group, listed.Guid);
            Assert.Equal("dora", listed.Users.Single().UserName);

            Service.RemoveUsersFromGroup(new RemoveUsersFromGroupRequest { SessionID = Admin, GroupId = group, UserIds = member });
            var details = Service.QueryGroupDetails(new QueryGroupDetailsRequest
            {
                SessionID = Admin, Filter = new IDS_GroupFilter { GroupIds = new _StringList { group } }, BatchSize = 10
            }).QueryResult.Groups.Records.Single();
            // MemberCount comes as a string parameter of the group details and reads 0 once the
            // only member is removed.
            Assert.Equal("0", details.GetParameterByName("MemberCount"));

            Service.DeleteGroup(new DeleteGroupRequest { SessionID = Admin, GroupId = group });
            Assert.Empty(Service.GetGroups(new GetGroupsRequest { SessionID = Admin, Filter = "Name = \"Drafters\"", BatchSize = 10 }).QueryResult.Items);
        }

        [Fact]
        public void AccountInfoIsReadAndUpdated()
        {
            var account = Service.GetAccountInfo(new GetAccountInfoRequest { SessionID = Admin }).AccountDetails;
            // The system user's session belongs to the default account, whose users include the
            // system user.
            Assert.Equal(IdsFixture.DefaultAccountGuid, account.AccountId);
            Assert.Contains(account.Users.Records, u => u.UserName == "system");

            // Phone must occur exactly once among the account's parameters; the same object,
            // edited, is sent back.
            account.Parameters.Records.Single(p => p.Name == "Phone").Value = "555-0100";
            Service.UpdateAccount(new UpdateAccountRequest { SessionID = Admin, Account = account });
            Assert.Equal("555-0100", Service.GetAccountInfo(new GetAccountInfoRequest { SessionID = Admin }).AccountDetails.Parameters.GetParameterByName("Phone"));
        }

        [Fact]
        public void AccountInfoCarriesNoPasswordHashOfItsUsers()
        {
            ids.AddUser("hank", "pw");
            var account = Service.GetAccountInfo(new GetAccountInfoRequest { SessionID = Admin }).AccountDetails;
            // hank, added with a password, is among the records, so the check covers a user that
            // has a hash stored.
            Assert.All(account.Users.Records, u => Assert.Null(u.Parameters.GetParameterByName("PasswordMD5")));
        }

        [Fact]
        public void AnOrdinaryUserCannotUpdateTheAccount()
        {
            ids.AddUser("ivan", "pw");
            var account = Service.GetAccountInfo(new GetAccountInfoRequest { SessionID = Admin }).AccountDetails;
            account.Parameters.Records.Single(p => p.Name == "Fax").Value = "555-0199";
            // The account object is read by the administrator, but the update sent under ivan's
            // session throws.
            Assert.Throws<Exception>(() => Service.UpdateAccount(new UpdateAccountRequest { SessionID = ids.Login("ivan", "pw").SessionId, Account = account }));
        }

        [Fact]
        public void SpacesAndTheirToolsAreKept()
        {
            var space = new IDS_Space { SpaceID = Guid.NewGuid().ToString().ToUpper(), Name = "Docs", Domain = "docs.localhost", DefaultLanguage = "en" };
            Service.AddSpace(new AddSpaceRequest { SessionID = Admin, Space = space });
            space.Name = "Documents";
            Service.UpdateSpace(new UpdateSpaceRequest { SessionID = Admin, Space = space });
            Assert.Equal("Documents", Service.GetSpace(new GetSpaceRequest { SpaceID = space.SpaceID }).Space.Name);
            // The system user joins the space, so it is listed among the spaces of the admin
            // session.
            Service.AddUserSpaceMemberships(new AddUserSpaceMembershipsRequest { SessionID = Admin, UserId = IdsFixture.SystemUserGuid, SpaceIds = space.SpaceID });
            Assert.Contains(Service.GetUserSpaces(new GetUserSpacesRequest { SessionID = Admin }).Spaces.Records, s => s.SpaceID == space.SpaceID);

            var tool = new IDS_Tool { ToolID = Guid.NewGuid().ToString().ToUpper(), SpaceID = space.SpaceID, Name = "Wiki", URL = "http://localhost/wiki", Category = "Help", Language = "en", Order = 2 };
            Service.AddTool(new AddToolRequest { SessionID = Admin, Tool = tool });
            tool.URL = "http://localhost/help";
            Service.UpdateTool(new UpdateToolRequest { SessionID = Admin, Tool = tool });
            // The space is new, so it holds exactly this tool.
            Assert.Equal("http://localhost/help", Service.GetTools(new GetToolsRequest { SpaceID = space.SpaceID }).Tools.Records.Single().URL);

            Service.RemoveTool(new RemoveToolRequest { SessionID = Admin, ToolID = tool.ToolID });
            Service.RemoveSpace(new RemoveSpaceRequest { SessionID = Admin, SpaceID = space.SpaceID });
            // After removal, neither tool nor space reads back: GetTools gives an empty list and
            // GetSpace a null Space rather than an exception.
            Assert.Empty(Service.GetTools(new GetToolsRequest { SpaceID = space.SpaceID }).Tools.Records);
            Assert.Null(Service.GetSpace(new GetSpaceRequest { SpaceID = space.SpaceID }).Space);
        }

        [Fact]
        public void ApplicationInstancesAreRegisteredQueriedAndUnregistered()
        {
            var instance = Guid.NewGuid().ToString().ToUpper();
            Service.RegisterApplicationInstance(new RegisterApplicationInstanceRequest
            {
                SessionID = Admin, AppInstanceID = instance, AppName = "Desktop", URL = "http://localhost/app", Description = "a desktop", Parameters = "x=1"
            });
            Assert.Contains(Service.QueryApplicationInstances(new QueryApplicationInstancesRequest { SessionID = Admin }).QueryResult.Records, a => a.InstanceID == instance);
            // The instance is owned by the account of the session that registered it, the default
            // account.
            Assert.Equal(IdsFixture.DefaultAccountGuid, Service.QueryApplicationInstanceOwnerAccountID(new QueryApplicationInstanceOwnerAccountIDRequest { AppInstanceID = instance }).OwnerAccountId);

            Service.UnregisterApplicationInstance(new UnregisterApplicationInstanceRequest { SessionID = Admin, AppInstanceID = instance });
            // Once the instance is unregistered, asking for its owner throws.
            Assert.Throws<Exception>(() => Service.QueryApplicationInstanceOwnerAccountID(new QueryApplicationInstanceOwnerAccountIDRequest { AppInstanceID = instance }));
        }

        [Fact]
        public void AnEventIsRecordedForTheSession()
        {
            // A unique kind lets Single find this test's row among events left by other tests.
            var kind = "client started " + Guid.NewGuid();
            Service.AddIDSEvent(new AddIDSEventRequest { SessionID = Admin, EventKind = kind });
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var recorded = context.Events.Single(e => e.Message == kind);
                // The text sent as EventKind is stored as Message, while Kind holds the fixed
                // External Message and SessionGuid the session id.
                Assert.Equal("External Message", recorded.Kind);
                Assert.Equal(Admin, recorded.SessionGuid);
            }
        }

        [Fact]
        public void ReputationPointsAreGainedAndSpent()
        {
            var guid = ids.AddUser("eve", "pw");
            Service.GainReputationPointsForUser(new GainReputationPointsForUserRequest { SessionID = Admin, UserID = guid, Points = 5 });
            Service.SpendReputationPointsForUser(new SpendReputationPointsForUserRequest { SessionID = Admin, UserID = guid, Points = 2 });
            var user = Service.QueryFullUserDetails(new QueryFullUserDetailsRequest { SessionID = Admin, UserID = guid }).UserDetails;
            // A new user starts at 0, so 0 + 5 - 2 = 3, kept as a string parameter.
            Assert.Equal("3", user.Parameters.GetParameterByName("ReputationPoints"));
        }

        [Fact]
        public void AnOrdinaryUserCannotResetAnotherUsersCredentials()
        {
            ids.AddUser("jack", "pw");
            var guid = ids.AddUser("kate", "pw");
            // jack's own login and password hash, aimed at kate's GUID with a new Email.
            var parameters = new Dictionary<string, string> { { "login", "jack" }, { "pwd", "pw".GetMD5() }, { "guid", guid }, { "Email", "kate@localhost" } };
            Assert.Throws<Exception>(() => new ResetMelnotroLiveManager().ResetMelnotroLive(parameters));
            // kate's old password still works, so the refused call left her credentials as they
            // were.
            Assert.Equal(guid, ids.Login("kate", "pw").User.UserId);
        }

        [Fact]
        public void APasswordIsUpdatedInTheSession()
        {
            var guid = ids.AddUser("fred", "pw");
            // The session decides whose password changes; the new one is sent as its MD5 and the
            // login takes the plain text.
            Service.UpdatePassword(new UpdatePasswordRequest { SessionID = ids.Login("fred", "pw").SessionId, NewPassword = "pw2".GetMD5() });
            Assert.Equal(guid, ids.Login("fred", "pw2").User.UserId);
        }
    }
}
