/*
 * Drives user management's JSON endpoints against a live IDS, the LDAP synchronization service and
 * a local slapd directory, through a Browser that carries the admin session. UserFixture is shared
 * by every test through the "UserManagement" collection. It writes a slapd configuration and LDIF
 * into a temp folder, starts slapd, loads the entries, and kills slapd through its pid file on
 * disposal. Tests create users, roles, sessions and LDAP import tasks through the API. They check
 * the results through the same API, through IDS logins, or by changing the directory. Each test
 * uses its own user name, so the entities it creates stay apart.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Melnotro.DxpAppServer.LdapSynchronization;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Newtonsoft.Json.Linq;
using UiTests;
using Xunit;

namespace UserManagement.Tests
{
    /// <summary>User management (005) at /usermanagement with IDS and LDAP synchronization's service (046).</summary>
    public class UserFixture : UiFixture
    {
        /// <summary>
        /// Sent as the role id together with GroupName "Administrators", and as a group in
        /// GroupsForSave when creating a user.
        /// </summary>
        public const string Administrators = "36a485a4-5620-4a58-889a-89a8b94b7793";

        public const int LdapPort = 9748;
        /// <summary>
        /// slapd's working folder, holding its configuration, LDIF files, pid file and mdb
        /// database.
        /// </summary>
        private static readonly string Slapd = Path.Combine(Path.GetTempPath(), "usermanagement-tests-slapd");
        /// <summary>
        /// Built from the configured data path, IDS URL and LDAP synchronization URL, and disposed
        /// after the base fixture.
        /// </summary>
        private readonly Synchronizer ldap;

        /// <summary>Also Debian's slapd with one person (jdoe under ou=people) and 046's service, as the pinger hosts it.</summary>
        public UserFixture() : base("005_UserManagement", "usermanagement", 9744)
        {
            var config = AppsServerConfigWrapper.Instance;
            ldap = new Synchronizer(config.GetDataPath(), config.IndetityServiceUrl, config.LDAPSynchronizationURL);
            // Removing the folder first keeps an earlier run's database and pid file out of this
            // one.
            if (Directory.Exists(Slapd))
                Directory.Delete(Slapd, true);
            Directory.CreateDirectory(Path.Combine(Slapd, "db"));
            // The configuration loads the schemas that inetOrgPerson needs and the mdb backend as
            // a module. It writes the pid file that Dispose reads. Its root DN and password are
            // the credentials that ldapadd, ldapmodify and the import tasks bind with.
            File.WriteAllText(Path.Combine(Slapd, "slapd.conf"), string.Join("\n", "include /etc/ldap/schema/core.schema",
                "include /etc/ldap/schema/cosine.schema", "include /etc/ldap/schema/inetorgperson.schema", "modulepath /usr/lib/ldap",
                "moduleload back_mdb", "pidfile " + Slapd + "/slapd.pid", "database mdb", "suffix \"dc=example,dc=org\"",
                "rootdn \"cn=admin,dc=example,dc=org\"", "rootpw secret", "directory " + Slapd + "/db", ""));
            // The entries are listed parent first (the base, then ou=people, then jdoe), because
            // ldapadd cannot add an entry before its parent exists.
            File.WriteAllText(Path.Combine(Slapd, "data.ldif"), string.Join("\n", "dn: dc=example,dc=org", "objectClass: dcObject",
                "objectClass: organization", "o: Example", "dc: example", "", "dn: ou=people,dc=example,dc=org",
                "objectClass: organizationalUnit", "ou: people", "", "dn: uid=jdoe,ou=people,dc=example,dc=org", "objectClass: inetOrgPerson",
                "uid: jdoe", "cn: John Doe", "givenName: John", "sn: Doe", "mail: jdoe@example.org", ""));
            // Run waits only for the launched command; the loop below is what waits until the
            // server accepts connections.
            Run("/usr/sbin/slapd", "-f " + Slapd + "/slapd.conf -h ldap://127.0.0.1:" + LdapPort + "/");
            // Retries ldapadd up to 50 times at 200 ms intervals, about 10 seconds, until it exits
            // with 0. Running out of retries throws nothing here, so the failure only shows up
            // later in the tests.
            for (var i = 0; i < 50 && Run("/usr/bin/ldapadd", "-x -H ldap://127.0.0.1:" + LdapPort + "/ -D cn=admin,dc=example,dc=org -w secret -f " + Slapd + "/data.ldif") != 0; i++)
                Thread.Sleep(200);
        }

        /// <summary>
        /// Returns the process's exit code.
        /// </summary>
        private static int Run(string file, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                // Standard output is read to its end before WaitForExit, so the child never blocks
                // on a full output pipe.
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        /// <summary>Replaces one attribute of jdoe in the directory.</summary>
        public void ChangeDoe(string attribute, string value)
        {
            // change.ldif is rewritten on each call; a replace modification leaves the attribute
            // with only the given value.
            File.WriteAllText(Path.Combine(Slapd, "change.ldif"), string.Join("\n", "dn: uid=jdoe,ou=people,dc=example,dc=org", "changetype: modify",
                "replace: " + attribute, attribute + ": " + value, ""));
            // A nonzero exit code from ldapmodify fails the calling test at this point.
            Assert.Equal(0, Run("/usr/bin/ldapmodify", "-x -H ldap://127.0.0.1:" + LdapPort + "/ -D cn=admin,dc=example,dc=org -w secret -f " + Slapd + "/change.ldif"));
        }

        /// <summary>
        /// Disposes the base fixture, then the synchronizer, then kills slapd through the pid it
        /// wrote. Without a pid file slapd is left running.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            ldap.Dispose();
            var pid = Path.Combine(Slapd, "slapd.pid");
            if (File.Exists(pid))
                Process.GetProcessById(int.Parse(File.ReadAllText(pid).Trim())).Kill();
        }

        public Browser Browser()
        {
            // The home page must contain "User Management" before the browser is handed out.
            var browser = new Browser("http://localhost:9744/usermanagement/", Admin.SessionId);
            Assert.Contains("User Management", browser.Send("GET", ""));
            return browser;
        }

        /// <summary>
        /// Reads UserId from a user's JSON, as returned by POST api/users.
        /// </summary>
        public static string User(string json)
        {
            return (string)JToken.Parse(json)["UserId"];
        }
    }

    [CollectionDefinition("UserManagement")]
    public class UserCollection : ICollectionFixture<UserFixture>
    {
    }

    [Collection("UserManagement")]
    public class UserManagementTests
    {
        private readonly UserFixture fixture;

        public UserManagementTests(UserFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Logs in directly at IDS rather than through the UI, which proves that a password set
        /// through the API works.
        /// </summary>
        private static IDSLoginResult SignIn(string userName, string password)
        {
            return new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl).Login(userName, password, false);
        }

        [Fact]
        public void AUserIsCreatedFoundUpdatedAndDeleted()
        {
            var browser = fixture.Browser();

            // AuthType 0 with a password; the created user's id is kept for the PUT and DELETE
            // below.
            var id = UserFixture.User(browser.Send("POST", "api/users", "{\"UserName\":\"dave\",\"FirstName\":\"Dave\",\"LastName\":\"Tester\",\"Email\":\"dave@example.org\",\"AuthType\":0,\"Password\":\"first\"}"));
            Assert.NotNull(SignIn("dave", "first"));
            // The query "da" is a partial name that matches dave.
            Assert.Contains("\"UserName\":\"dave\"", browser.Send("GET", "api/users?UserName=da"));

            // The PUT also changes the password, and the next login with "second" checks that.
            browser.Send("PUT", "api/users/" + id, "{\"UserId\":\"" + id + "\",\"UserName\":\"dave\",\"FirstName\":\"Dave\",\"LastName\":\"Changed\",\"Email\":\"dave@example.org\",\"AuthType\":0,\"Password\":\"second\"}");
            Assert.Equal("Changed", (string)JToken.Parse(browser.Send("GET", "api/users/" + id))["LastName"]);
            Assert.NotNull(SignIn("dave", "second"));

            browser.Send("DELETE", "api/users/" + id);
            Assert.DoesNotContain("\"UserName\":\"dave\"", browser.Send("GET", "api/users?UserName=da"));
        }

        [Fact]
        public void ARoleIsCreatedWithAMemberRenamedAndDeleted()
        {
            var browser = fixture.Browser();
            var gina = UserFixture.User(browser.Send("POST", "api/users", "{\"UserName\":\"gina\",\"FirstName\":\"Gina\",\"LastName\":\"Tester\",\"Email\":\"gina@example.org\",\"AuthType\":0,\"Password\":\"x\"}"));

            // UsersForSave carries the member as a single id string, and GroupId is read from the
            // response.
            var id = (string)JToken.Parse(browser.Send("POST", "api/roles", "{\"GroupName\":\"Designers\",\"UsersForSave\":\"" + gina + "\"}"))["GroupId"];
            // Single requires exactly one role to match "des", and its CountMembers must be 1.
            Assert.Equal(1, (int)JToken.Parse(browser.Send("GET", "api/roles?GroupName=des"))["Items"].Single()["CountMembers"]);

            // One PUT renames the role and removes gina together.
            browser.Send("PUT", "api/roles/" + id, "{\"GroupId\":\"" + id + "\",\"GroupName\":\"Drafters\",\"UsersForRemove\":\"" + gina + "\"}");
            var role = JToken.Parse(browser.Send("GET", "api/roles/" + id));
            Assert.Equal("Drafters", (string)role["GroupName"]);
            Assert.Empty(role["Users"]);

            browser.Send("DELETE", "api/roles/" + id);
            // After the delete, the new name "dr" matches no role.
            Assert.Empty(JToken.Parse(browser.Send("GET", "api/roles?GroupName=dr"))["Items"]);
        }

        [Fact]
        public void TheLastAdministratorBesidesTheSystemUserStays()
        {
            var browser = fixture.Browser();
            // GroupsForSave puts erin into the administrators role at creation.
            var erin = UserFixture.User(browser.Send("POST", "api/users", "{\"UserName\":\"erin\",\"FirstName\":\"Erin\",\"LastName\":\"Tester\",\"Email\":\"erin@example.org\",\"AuthType\":0,\"Password\":\"x\",\"GroupsForSave\":\"" + UserFixture.Administrators + "\"}"));

            // The refusal comes back as the PUT's response body, and the role keeps erin.
            var refused = browser.Send("PUT", "api/roles/" + UserFixture.Administrators, "{\"GroupId\":\"" + UserFixture.Administrators + "\",\"GroupName\":\"Administrators\",\"UsersForRemove\":\"" + erin + "\"}");

            Assert.Contains("Admin group should contain at least one member", refused);
            // The Groups token is turned into text so that the role id can be searched within it.
            Assert.Contains(UserFixture.Administrators, (string)JToken.Parse(browser.Send("GET", "api/users/" + erin))["Groups"].ToString());
        }

        [Fact]
        public void ASessionIsListedAndEnded()
        {
            var browser = fixture.Browser();
            var id = UserFixture.User(browser.Send("POST", "api/users", "{\"UserName\":\"frank\",\"FirstName\":\"Frank\",\"LastName\":\"Tester\",\"Email\":\"frank@example.org\",\"AuthType\":0,\"Password\":\"pw\"}"));
            var session = SignIn("frank", "pw").SessionId;
            Assert.Contains("\"UserName\":\"frank\"", browser.Send("GET", "api/sessions"));

            // The delete is addressed by frank's user id, not by his session id.
            browser.Send("DELETE", "api/sessions/" + id);

            Assert.DoesNotContain("\"UserName\":\"frank\"", browser.Send("GET", "api/sessions"));
            // ThrowsAny around NotNull passes whether ValidateSession throws or returns null, as
            // long as the ended session is not validated.
            Assert.ThrowsAny<Exception>(() => Assert.NotNull(new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl).ValidateSession(session, false)));
        }

        [Fact]
        public void AnLdapImportTaskIsValidatedAddedRunEditedAndRemoved()
        {
            var browser = fixture.Browser();
            // Fields shared by the add and the edit; LdapDN is appended per request so the edit
            // can change it.
            var task = "\"Name\":\"Engineers\",\"LdapUrl\":\"ldap://127.0.0.1:" + UserFixture.LdapPort + "\",\"LdapScope\":\"2\",\"LdapFilter\":\"(objectClass=inetOrgPerson)\"," +
                "\"BindUserName\":\"cn=admin,dc=example,dc=org\",\"BindPassword\":\"secret\",\"FullName\":\"uid\",\"FirstName\":\"givenName\",\"LastName\":\"sn\",\"Email\":\"mail\",\"AuthType\":2";

            var validation = browser.Send("POST", "LdapSync/Validate", "{" + task + ",\"LdapDN\":\"ou=people,dc=example,dc=org\"}");
            // Searching ou=people with the inetOrgPerson filter finds jdoe alone, so UserCount is
            // 1.
            Assert.Contains("\"UserCount\":1", validation);
            browser.Send("POST", "api/ldaptasks", "{" + task + ",\"LdapDN\":\"ou=people,dc=example,dc=org\"}");
            // Single requires that exactly one task exists, so a task left behind by another test
            // would fail this one.
            var id = (string)JArray.Parse(browser.Send("GET", "api/ldaptasks")).Single()["TaskId"];
            Assert.Equal("OK", browser.Send("GET", "LdapSync/Start"));
            // The test expects jdoe to be importable right after Start answers "OK".
            Assert.Contains("\"UserName\":\"jdoe\"", browser.Send("GET", "api/users?UserName=jd"));

            browser.Send("PUT", "api/ldaptasks/" + id, "{" + task + ",\"TaskId\":\"" + id + "\",\"LdapDN\":\"dc=example,dc=org\"}");
            var edited = JToken.Parse(browser.Send("GET", "api/ldaptasks/" + id));
            Assert.Equal("dc=example,dc=org", (string)edited["LdapDN"]);
            // The URL comes back with the scheme in capitals, unlike the lowercase one that was
            // sent.
            Assert.Equal("LDAP://127.0.0.1:" + UserFixture.LdapPort, (string)edited["LdapUrl"]);
            browser.Send("DELETE", "api/ldaptasks/" + id);
            Assert.Empty(JArray.Parse(browser.Send("GET", "api/ldaptasks")));
        }

        [Fact]
        public void AChangedDirectoryNameIsWrittenOnTheNextRun()
        {
            var browser = fixture.Browser();
            browser.Send("POST", "api/ldaptasks", "{\"Name\":\"Engineers\",\"LdapUrl\":\"ldap://127.0.0.1:" + UserFixture.LdapPort + "\",\"LdapScope\":\"2\",\"LdapFilter\":\"(objectClass=inetOrgPerson)\"," +
                "\"BindUserName\":\"cn=admin,dc=example,dc=org\",\"BindPassword\":\"secret\",\"FullName\":\"uid\",\"FirstName\":\"givenName\",\"LastName\":\"sn\",\"Email\":\"mail\",\"AuthType\":2,\"LdapDN\":\"ou=people,dc=example,dc=org\"}");
            var id = (string)JArray.Parse(browser.Send("GET", "api/ldaptasks")).Single()["TaskId"];
            // The first run imports jdoe with the surname Doe.
            Assert.Equal("OK", browser.Send("GET", "LdapSync/Start"));

            fixture.ChangeDoe("sn", "Smith");
            Assert.Equal("OK", browser.Send("GET", "LdapSync/Start"));
            // Users are read before the task is deleted, and the check comes last, so the task is
            // removed even when the surname is wrong.
            var users = browser.Send("GET", "api/users?UserName=jd");
            browser.Send("DELETE", "api/ldaptasks/" + id);

            Assert.Contains("\"LastName\":\"Smith\"", users);
        }

        [Fact]
        public void LicenceBundlesAreShownPerUserAndOneIsAssigned()
        {
            var browser = fixture.Browser();

            var licensing = JToken.Parse(browser.Send("GET", "Licensing/Index"));
            // The system user must be listed with the bundle "Auto", which also appears among the
            // bundle names.
            Assert.Contains(licensing["Users"], u => (string)u["UserName"] == "system" && (string)u["BundleName"] == "Auto");
            Assert.Contains("Auto", licensing["BundleNames"].Select(b => (string)b));

            // Assigning the admin user "Auto" answers "Ok".
            Assert.Equal("Ok", browser.Send("PUT", "Licensing/UpdateUserBundle?userId=" + fixture.Admin.User.UserId + "&bundleName=Auto"));
        }

        [Fact]
        public void AServiceLogIsDownloadedZipped()
        {
            var browser = fixture.Browser();
            Assert.Contains("UserManagement", browser.Send("GET", "Status"));

            var zip = browser.Send("GET", "Status/DownloadLog?serviceName=UserManagement");

            // Every zip file starts with the bytes "PK".
            Assert.StartsWith("PK", zip);
            // Zip entry names are stored as plain text, so the name of today's log file can be
            // found in the response.
            Assert.Contains(DateTime.Now.ToString("yyyy-MM-dd") + ".log", zip);
        }
    }
}
