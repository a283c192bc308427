/*
 * Checks IDS as its own web application through the SDK client at the fixture's HostedUrl, whose
 * first read starts the site and an SMTP sink. Results are read where the code under test leaves
 * them: the Repository data path, the mail folder and the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using IDS.Classes;
using IDS.Contract;
using IDS.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Xunit;

namespace IDS.Tests
{
    /// <summary>
    /// IDS as its web application (Global.asax, the .svc files, Web.config, Plugins) called over HTTP by the SDK.
    /// </summary>
    [Collection("IDS")]
    public class HostedIdsTests
    {
        private readonly IdsFixture ids;

        public HostedIdsTests(IdsFixture ids)
        {
            this.ids = ids;
        }

        [Fact]
        public void TheVcsSyncPlugInIsToldOfANewUser()
        {
            var client = new IDSClient(ids.HostedUrl);
            client.Login("system", "system", false);
            var user = new Melnotro.Sdk.DxpAppServer.IDSUser { UserName = "svnuser", FirstName = "Svn", LastName = "User", Email = "svn@localhost", AccountId = IdsFixture.DefaultAccountGuid };
            user.SetParameterValue("PlainPassword", "secret");
            client.AddUser(user);

            // The VCS sync plug-in writes the new user into the passwd file of the Repository data
            // path as a name = plain password line.
            var passwd = File.ReadAllText(Path.Combine(AppsServerConfigWrapper.Instance.GetDataPath("Repository"), "passwd"));
            Assert.Contains("svnuser = secret", passwd);
        }

        [Fact]
        public void ADeactivatedUserIsNotActivatedWithoutAnAdministrator()
        {
            var guid = ids.AddUser("lena", "pw");
            var client = new IDSClient(ids.HostedUrl);
            client.Login("system", "system", false);
            client.DeactiveUser(guid);

            // A client that never logged in cannot activate the user, and the login that follows
            // still fails as not activated, so the attempt changed nothing.
            Assert.ThrowsAny<Exception>(() => new IDSClient(ids.HostedUrl).ActiveUser(guid, "pw2", ""));
            Assert.Equal("User is not activated.", Assert.Throws<Exception>(() => ids.Login("lena", "pw2")).Message);
        }

        [Fact]
        public void AUserNameWithABackslashIsFoundByName()
        {
            var guid = ids.AddUser(@"corp\hugo", "pw");
            var client = new IDSClient(ids.HostedUrl);
            client.Login("system", "system", false);

            Assert.Equal(guid, client.GetUserByName(@"corp\hugo").UserId);
        }

        [Fact]
        public void APasswordIsResetThroughTheMailedToken()
        {
            var guid = ids.AddUser("gina", "pw");
            var space = new IDS_Space { SpaceID = Guid.NewGuid().ToString().ToUpper(), Name = "Portal", Domain = "portal.localhost" };
            // The space's Domain is what the mailed reset link is built on, as the assertion below
            // shows.
            new IDSPipeService().AddSpace(new AddSpaceRequest { SessionID = ids.AdminSession, Space = space });

            var proxy = new Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDSServiceClient(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(ids.HostedUrl));
            // ResetPassword answers with the address the mail went to, the Email that AddUser set.
            Assert.Equal("gina@localhost", proxy.ResetPassword("2.0", "gina", space.SpaceID));
            string token;
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                token = context.Users.Single(u => u.Guid == guid).Token;
            }
            var mail = File.ReadAllText(Directory.GetFiles(IdsFixture.MailFolder).Single());
            // The body is the part after the first blank line, base64 of UTF-8 text; the split
            // accepts both CRLF and LF line ends.
            var body = Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Split(mail, "\r?\n\r?\n")[1]));
            Assert.Contains("http://portal.localhost/#resetpassword/" + guid + "/" + token, body);

            // The new password goes in as its MD5, as AddUser stores it, while the login that
            // follows passes the plain text.
            new IDSPipeService().ResetPasswordFinalize(new ResetPasswordFinalizeRequest { UserGUID = guid, Token = token, NewPassword = "pw2".GetMD5() });
            Assert.Equal(guid, ids.Login("gina", "pw2").User.UserId);
        }
    }
}
