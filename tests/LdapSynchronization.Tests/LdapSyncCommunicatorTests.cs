/*
 * Runs a directory server and the LDAP synchronization service on loopback ports, then checks the
 * service over WCF. LdapFixture writes an slapd config and a three-entry LDIF into a temporary
 * folder and starts slapd. It retries ldapadd until the data loads, then starts the Synchronizer
 * and opens a client channel to it. The tests validate, add, list and remove tasks, run imports,
 * and read the results back from IDS. Every test that adds a task removes it in a finally block,
 * so the others see no leftover tasks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using AppServerHost;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.DxpAppServer.LdapSynchronization;
using Melnotro.DxpAppServer.LdapSynchronization.Classes;
using Xunit;

namespace LdapSynchronization.Tests
{
    /// <summary>
    /// Debian's slapd with a small directory of its own (one person under ou=people) on a free port, and the
    /// Synchronizer hosting LdapSyncCommunicator on another, called over WCF as 005's connector calls it, importing into
    /// IDS (002) in this process over a fresh database (AppServerHost).
    /// </summary>
    public sealed class LdapFixture : IDisposable
    {
        public readonly AppServer Server = new AppServer();
        /// <summary>
        /// Each fixture gets its own folder: the "N" format gives 32 hex digits with no hyphens. It
        /// holds the config, the LDIF, the database and the pid file.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ldapsync-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so the port is known when the config
        /// and command lines are built.
        /// </summary>
        public readonly int LdapPort = FreePort();
        public readonly Synchronizer Synchronizer;
        public readonly ILdapSyncCommunicator Client;

        public LdapFixture()
        {
            // slapd's config names this folder as its database directory, so it must exist before
            // slapd starts.
            Directory.CreateDirectory(Path.Combine(Dir, "db"));
            File.WriteAllText(Path.Combine(Dir, "slapd.conf"), string.Join("\n",
                "include /etc/ldap/schema/core.schema", "include /etc/ldap/schema/cosine.schema",
                "include /etc/ldap/schema/inetorgperson.schema", "modulepath /usr/lib/ldap", "moduleload back_mdb",
                "pidfile " + Dir + "/slapd.pid", "database mdb", "suffix \"dc=example,dc=org\"",
                "rootdn \"cn=admin,dc=example,dc=org\"", "rootpw secret", "directory " + Dir + "/db", ""));
            // The empty strings become blank lines between entries, and parents come before
            // children because ldapadd adds entries in order.
            File.WriteAllText(Path.Combine(Dir, "data.ldif"), string.Join("\n",
                "dn: dc=example,dc=org", "objectClass: dcObject", "objectClass: organization", "o: Example", "dc: example", "",
                "dn: ou=people,dc=example,dc=org", "objectClass: organizationalUnit", "ou: people", "",
                "dn: uid=jdoe,ou=people,dc=example,dc=org", "objectClass: inetOrgPerson", "uid: jdoe", "cn: John Doe",
                "givenName: John", "sn: Doe", "mail: jdoe@example.org", ""));
            // Run returns once the launched process exits, so the loop below is what waits for the
            // server to take connections.
            Run("/usr/sbin/slapd", $"-f {Dir}/slapd.conf -h ldap://127.0.0.1:{LdapPort}/");
            // This makes at most 50 attempts 200 ms apart, about 10 seconds. A nonzero exit code
            // means the add failed; if every attempt fails, the constructor carries on and the
            // tests' assertions report it.
            for (var i = 0; i < 50 && Run("/usr/bin/ldapadd", $"-x -H ldap://127.0.0.1:{LdapPort}/ -D cn=admin,dc=example,dc=org -w secret -f {Dir}/data.ldif") != 0; i++)
            {
                Thread.Sleep(200);
            }
            var config = AppsServerConfigWrapper.Instance;
            Directory.CreateDirectory(config.DataPath);
            // The Synchronizer starts without a parameters file left from an earlier run.
            // File.Delete does nothing when the file is absent.
            File.Delete(Path.Combine(config.DataPath, LdapSyncParameters.FileName));
            var url = $"http://localhost:{FreePort()}/LDAPSynchronization";
            Synchronizer = new Synchronizer(config.DataPath, config.IndetityServiceUrl, url);
            Client = new ChannelFactory<ILdapSyncCommunicator>(new BasicHttpBinding(), new EndpointAddress(url)).CreateChannel();
        }

        /// <summary>
        /// Only the id and base DN vary between calls, so a test changes one field, as the refusal
        /// test does with the password.
        /// </summary>
        public LdapUrlToGroup Task(string id, string dn) => new LdapUrlToGroup
        {
            TaskId = id, GroupName = "Engineers", LdapUrl = $"LDAP://127.0.0.1:{LdapPort}", LdapDN = dn, LdapScope = "2",
            LdapFilter = "(objectClass=inetOrgPerson)", LdapUserName = "cn=admin,dc=example,dc=org", LdapPassword = "secret",
            FullNameMap = "uid", FirstNameMap = "givenName", LastNameMap = "sn", EmailMap = "mail", AuthType = 2, Version = 2
        };

        private static int Run(string file, string args)
        {
            // Standard output is read to the end before WaitForExit, so a full pipe can't block
            // the child process.
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the system choose a free port. Stopping the listener releases
            // it, so the caller binds it again later.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            // The pid comes from the file that slapd.conf names. If slapd never wrote it, no
            // process is killed.
            Synchronizer.Dispose();
            var pid = Path.Combine(Dir, "slapd.pid");
            if (File.Exists(pid)) Process.GetProcessById(int.Parse(File.ReadAllText(pid).Trim())).Kill();
        }
    }

    /// <summary>
    /// xUnit builds one LdapFixture for all tests in this class, so every test shares the same
    /// slapd, Synchronizer and task list. That is why each test uses a different task id.
    /// </summary>
    public class LdapSyncCommunicatorTests : IClassFixture<LdapFixture>
    {
        private readonly LdapFixture fx;

        public LdapSyncCommunicatorTests(LdapFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void ATaskIsValidatedAgainstTheDirectoryKeptAndListed()
        {
            var result = fx.Client.ValidateTask(fx.Task("t1", "ou=people,dc=example,dc=org"));
            Assert.True(result.Success, result.ErrorMsg ?? "");

            // The filter matches only the one inetOrgPerson entry under ou=people.
            Assert.Equal(1, result.UserCount);
            Assert.Equal(new[] { "jdoe" }, result.Top10UserNames);

            string error;
            Assert.True(fx.Client.AddTask(fx.Task("t1", "ou=people,dc=example,dc=org"), out error), error);
            var tasks = fx.Client.GetAllTasks(out error);
            // Single holds only because the other tests remove their tasks before this one lists
            // them.
            var task = Assert.Single(tasks);
            Assert.Equal("Engineers", task.GroupName);
            Assert.Contains("ou=people,dc=example,dc=org", task.LdapUrlValue);
            Assert.True(fx.Client.RemoveTask("t1", out error), error);
            Assert.Empty(fx.Client.GetAllTasks(out error));
        }

        [Fact]
        public void ARunImportsTheDirectorysUsersIntoTheTasksGroupInIds()
        {
            string error;
            Assert.True(fx.Client.AddTask(fx.Task("t3", "ou=people,dc=example,dc=org"), out error), error);
            try
            {
                // The finally block removes the task even when the run fails, keeping the shared
                // task list empty.
                Assert.True(fx.Client.StartImmediate(out error), error);
            }
            finally
            {
                fx.Client.RemoveTask("t3", out error);
            }

            // The results are read back through a new IDS session from the host's login, not
            // through the synchronization service.
            var account = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl) { SessionID = fx.Server.Login() }.GetAccountInfo();
            // A group is a list of name/value elements; its name is the element called "Name".
            Assert.Contains(account.Groups, g => g.First(e => e.Name == "Name").Value == "Engineers");
            var user = Assert.Single(account.Users, u => u.UserName == "jdoe");
            Assert.Equal(new[] { "John", "Doe", "jdoe@example.org", "True" }, new[] { user.FirstName, user.LastName, user.Email, user.GetParameterValue("AutoSync") });
            Assert.Equal(new[] { "Engineers" }, user.Groups.Select(g => g.First(e => e.Name == "Name").Value));
        }

        [Fact]
        public void AUserGoneFromTheDirectoryKeepsAGroupJoinedByHandBesideImportedMembers()
        {
            string error;
            Assert.True(fx.Client.AddTask(fx.Task("t4", "ou=people,dc=example,dc=org"), out error), error);
            try
            {
                Assert.True(fx.Client.StartImmediate(out error), error);
                // This wrapper signs in with the system user's credentials to create a user that
                // is not in the directory.
                var ids = new IDSClientWrapper(AppsServerConfigWrapper.Instance.IndetityServiceUrl)
                {
                    SyncCredentialsLogin = AppsServerConfigWrapper.Instance.SystemUserName,
                    SyncCredentialsPassword = AppsServerConfigWrapper.Instance.SystemUserPassword
                };
                // asmith is absent from the LDIF, so the next run finds a group member the
                // directory doesn't list.
                var userId = ids.CreateUserAndAccount(new LdapUser("asmith") { FirstName = "Ann", LastName = "Smith", Email = "asmith@example.org", Domain = "127.0.0.1", AuthType = 2 });
                var engineers = ids.IDSClient.GetAccountInfo().Groups.First(g => g.First(e => e.Name == "Name").Value == "Engineers");
                ids.IDSClient.AddUserToGroups(userId, engineers.First(e => e.Name == "GroupId").Value);
                // This second run is the one that meets asmith as a member missing from the
                // directory.
                Assert.True(fx.Client.StartImmediate(out error), error);
            }
            finally
            {
                fx.Client.RemoveTask("t4", out error);
            }

            var account = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl) { SessionID = fx.Server.Login() }.GetAccountInfo();
            var user = Assert.Single(account.Users, u => u.UserName == "asmith");
            // After the second run, asmith still belongs to Engineers and to no other group.
            Assert.Equal(new[] { "Engineers" }, user.Groups.Select(g => g.First(e => e.Name == "Name").Value));
        }

        [Fact]
        public void ATaskWhoseDirectoryRefusesIsNotAdded()
        {
            var task = fx.Task("t2", "ou=people,dc=example,dc=org");
            task.LdapPassword = "wrong";
            string error;
            // With the wrong password, AddTask returns false and leaves the task list unchanged,
            // so this test needs no cleanup.
            Assert.False(fx.Client.AddTask(task, out error));
            Assert.StartsWith("Can't add task. Current LDAP-url is incorrect.", error);
        }
    }
}
