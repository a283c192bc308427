using System;
using System.Net;
using Xunit;

namespace Shell.Tests
{
    [Collection("Shell")]
    public class ShellTests
    {
        [Fact]
        public void AUserOfIdsSignsInAndReachesTheHomePage()
        {
            ShellFixture.AddUser("alice", "secret");
            var browser = new Browser();

            var signIn = browser.SignIn("alice", "secret");
            Assert.Contains("\"success\":true", signIn.Text);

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
            Assert.Equal(HttpStatusCode.Found, browser.Send("GET", "").Status);
        }

        [Fact]
        public void SigningOutEndsTheSessionTheSessionCookieCarries()
        {
            var browser = new Browser();
            Assert.Contains("\"success\":true", browser.SignIn("system", "system").Text);
            var sessionCookie = browser.Cookies.GetCookies(new Uri(ShellFixture.ShellUrl))["ALU_SID_1"];
            Assert.NotNull(sessionCookie);

            // Another browser holding only the session cookie is signed in by it.
            var other = new Browser();
            other.Cookies.Add(new Cookie("ALU_SID_1", sessionCookie.Value, "/", "localhost"));
            Assert.Equal(HttpStatusCode.Found, other.Send("GET", "Account/Login").Status);

            browser.Send("GET", "Account/LogOut");

            var stale = new Browser();
            stale.Cookies.Add(new Cookie("ALU_SID_1", sessionCookie.Value, "/", "localhost"));
            var login = stale.Send("GET", "Account/Login");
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
            Assert.Equal("\"OK\"", save.Text);

            var load = browser.Send("GET", "Settings/Load?section=sessionLifetime", ajax: true);
            Assert.Equal(HttpStatusCode.OK, load.Status);
            Assert.Matches("\"Hours\":\\s*12", load.Text);
        }
    }
}
