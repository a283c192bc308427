/*
 * Drives the hosted Shell over HTTP the way a browser would. The "Shell" collection makes every
 * test share one ShellFixture, so all tests use the same hosted applications and database, and
 * xUnit does not run tests of one collection in parallel. Each test uses its own Browser and so
 * its own cookie jar. Tests sign in through the login form, then call pages and AJAX endpoints and
 * check status codes and response text; the notification test writes rows straight into the
 * notification tables first.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Text;
using System.Transactions;
using Melnotro.DxpAppServer.NotificationsCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Shell.Tests
{
    [Collection("Shell")]
    public class ShellTests
    {
        [Fact]
        public void AUserOfIdsSignsInAndReachesTheHomePage()
        {
            // The database is shared by the collection and is not cleared between tests.
            ShellFixture.AddUser("alice", "secret");
            var browser = new Browser();

            var signIn = browser.SignIn("alice", "secret");
            Assert.Contains("\"success\":true", signIn.Text);

            // The empty path is the Shell's root page.
            var home = browser.Send("GET", "");
            Assert.Equal(HttpStatusCode.OK, home.Status);
            Assert.Contains("My projects", home.Text);
            Assert.Contains("alice", home.Text);
        }

        [Fact]
        public void AWrongPasswordIsRefusedWithTheIdsMessage()
        {
            var browser = new Browser();

            var signIn = browser.SignIn("system", "wrong");

            Assert.Equal(HttpStatusCode.BadRequest, signIn.Status);
            Assert.Contains("Invalid UserName/Password", signIn.Text);
            // Found (302) on the home page means the unsigned browser is redirected.
            Assert.Equal(HttpStatusCode.Found, browser.Send("GET", "").Status);
        }

        [Fact]
        public void SigningOutEndsTheSessionTheSessionCookieCarries()
        {
            var browser = new Browser();
            Assert.Contains("\"success\":true", browser.SignIn("system", "system").Text);
            // ALU_SID_1 is the cookie the tests treat as carrying the session.
            var sessionCookie = browser.Cookies.GetCookies(new Uri(ShellFixture.ShellUrl))["ALU_SID_1"];
            Assert.NotNull(sessionCookie);

            // Another browser holding only the session cookie is signed in by it.
            var other = new Browser();
            other.Cookies.Add(new Cookie("ALU_SID_1", sessionCookie.Value, "/", "localhost"));
            // Found on the login page means the cookie alone signs this browser in, so it is
            // redirected away.
            Assert.Equal(HttpStatusCode.Found, other.Send("GET", "Account/Login").Status);

            // Signing out with the first browser ends the session that both browsers held.
            browser.Send("GET", "Account/LogOut");

            var stale = new Browser();
            stale.Cookies.Add(new Cookie("ALU_SID_1", sessionCookie.Value, "/", "localhost"));
            var login = stale.Send("GET", "Account/Login");
            // With the stale cookie, the login page is served again with its form instead of a
            // redirect.
            Assert.Equal(HttpStatusCode.OK, login.Status);
            Assert.Contains("login-form", login.Text);
        }

        [Fact]
        public void SettingsAreSavedAndLoadedAgain()
        {
            var browser = new Browser();
            Assert.Contains("\"success\":true", browser.SignIn("system", "system").Text);

            var save = browser.Send("PUT", "Settings/Save?section=sessionLifetime", "{\"Hours\":12}", "application/json", ajax: true);
            Assert.Equal(HttpStatusCode.OK, save.Status);
            // The body is the JSON string "OK", quotes included.
            Assert.Equal("\"OK\"", save.Text);

            var load = browser.Send("GET", "Settings/Load?section=sessionLifetime", ajax: true);
            Assert.Equal(HttpStatusCode.OK, load.Status);
            // The regex allows whitespace after the colon in the loaded JSON.
            Assert.Matches("\"Hours\":\\s*12", load.Text);
        }

        [Fact]
        public void TheStreamListsANotificationOfAFollowedProjectAndMarksItRead()
        {
            const string projectKind = "59DDB15E-221A-11E4-8393-12313D23ED0D", projectUpdate = "58F2DCB3-1B26-471B-9D5F-7E26EF3F6A9C";
            const string unread = "1F2F0F53-6EEC-4AA7-A890-025447229915", systemUser = "0AB98FD0-D486-4D34-B7DC-E84BE0936846";
            var browser = new Browser();
            Assert.Contains("\"success\":true", browser.SignIn("system", "system").Text);
            // Upper case matches the form of the constants above; a new GUID gives this test a
            // project no one else follows.
            var project = Guid.NewGuid().ToString().ToUpper();
            Assert.Contains("\"success\":true", browser.Send("POST", "Stream/SetFollowData",
                "objectKind=" + projectKind + "&objectsToAdd=" + project + "&objectsToDelete=", ajax: true).Text);

            // A project update stored as the projects plug-in (010) stores it: its message, then one notification per follower.
            var message = Guid.NewGuid().ToString().ToUpper();
            // RequiresNew commits apart from any ambient transaction, and only when scope.Complete
            // runs; otherwise the rows roll back on dispose.
            using (var scope = new TransactionScope(TransactionScopeOption.RequiresNew))
            using (var connection = NotificationsCommonUtils.GetConnection())
            {
                connection.Open();
                // The values bind by position to @messageGuid, @source, @createdAt, @author, @text
                // and @project; TEXT gets the UTF-8 bytes of the JSON.
                var insert = Command(connection,
                    "INSERT INTO NTF_MESSAGE (GUID, EVENTSOURCEID, CREATEDAT, CREATEDBYGUID, TEXT, OBJECTGUID) VALUES (@messageGuid, @source, @createdAt, @author, @text, @project)",
                    message, projectUpdate, DateTime.UtcNow, systemUser,
                    Encoding.UTF8.GetBytes("{\"CreatedByGuid\":\"" + systemUser + "\",\"CreatedByName\":\"system\",\"ProjectGuid\":\"" + project + "\",\"ProjectHrid\":\"Lamp\"}"), project);
                Assert.Equal(1, insert.ExecuteNonQuery());
                // Only the signed-in system user follows the new project, so exactly one
                // notification row is expected; the single value binds to @messageGuid.
                Assert.Equal(1, Command(connection, NotificationsCommonUtils.GetAddNotifByFollowSql(new List<string> { project }), message).ExecuteNonQuery());
                scope.Complete();
            }

            // notificationItems is itself a JSON string, so it is parsed a second time.
            var stream = JObject.Parse(browser.Send("POST", "Stream/GetNotifications", "EventSourceId=&PageIndex=0&ItemsPerPage=20", ajax: true).Text);
            Assert.True((bool)stream["success"], (string)stream["errorMessage"]);
            var item = JArray.Parse((string)stream["notificationItems"]).Single(m => (string)m["ObjectGuid"] == project);
            Assert.Contains(project + "'>Lamp</a> properties were changed", (string)item["Text"]);
            Assert.Equal(0, (int)item["MessageRead"]);
            Assert.Contains("\"result\":1", browser.Send("POST", "Stream/GetNotificationsCount", "eventSourceId=" + unread, ajax: true).Text);

            Assert.Contains("\"success\":true", browser.Send("POST", "Stream/MarkNotificationsAsRead", "notificationGuids=" + item["Guid"], ajax: true).Text);
            Assert.Contains("\"result\":0", browser.Send("POST", "Stream/GetNotificationsCount", "eventSourceId=" + unread, ajax: true).Text);
        }

        /// <summary>A command with its parameters named @messageGuid, then the other names in their order.</summary>
        private static DbCommand Command(DbConnection connection, string sql, params object[] values)
        {
            // Parameters are named by position, so more than six values would run past the names
            // array.
            var command = connection.CreateCommand();
            command.CommandText = sql;
            var names = new[] { "messageGuid", "source", "createdAt", "author", "text", "project" };
            for (var i = 0; i < values.Length; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = names[i];
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
