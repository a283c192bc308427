/*
 * Exercises SvnWorker against a fresh temporary repository root for each test, deleted on dispose.
 * The tests cover users, groups and passwords in the passwd and authz files, permission rules,
 * repository creation, dump and load, and directory commits with their logs. Two tests start
 * svnserve on a free local port through a disposable stopper, and one also hosts IDS and PELLELIX
 * in this process to read the event that the post-commit hook posts. A static constructor points
 * Mono's registry at a temporary directory and records the SVN install path there before any
 * worker runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using AppServerHost;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Microsoft.Win32;
using SharpSvn;
using Xunit;

namespace SvnLib.Tests
{
    /// <summary>SvnWorker over a temporary repository root, with Debian's svn tools behind it.</summary>
    public class SvnWorkerTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own root, so passwd, authz and repositories never carry over
        /// between tests.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "svnlib-" + Guid.NewGuid().ToString("N"));
        private readonly SvnWorker worker;

        static SvnWorkerTests()
        {
            // The SVN install path (Svn/ beside the tests) in a registry of the tests, as tools/start.sh writes it into
            // this machine's: Mono reads its registry from MONO_REGISTRY_PATH, when first used. (App.config's setting
            // is gone once PELLELIX's Scheduler has started System.Web's configuration in this process.)
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "svnlib-tests-registry"));
            // CreateSubKey opens the key if it already exists, so later runs just overwrite Path.
            using (var key = Registry.LocalMachine.CreateSubKey(@"Software\Melnotro\Melnotro Vault\Svn"))
                key.SetValue("Path", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Svn"));
        }

        public SvnWorkerTests()
        {
            worker = new SvnWorker { RepositoryRoot = root };
        }

        public void Dispose()
        {
            // Deletes recursively, taking the repositories and both files with it.
            Directory.Delete(root, true);
        }

        private string[] Authz()
        {
            // Trimmed so that the prefix checks ignore indentation in authz.
            return File.ReadAllLines(Path.Combine(root, "authz")).Select(l => l.Trim()).ToArray();
        }

        [Fact]
        public void UsersAndPasswordsLiveInPasswd()
        {
            // Names ignore case: the user created as "Alice" is changed as "alice", found as
            // "ALICE", and written to passwd in lower case.
            worker.CreateUser("Alice", "secret");
            worker.ChangePassword("alice", "other");
            Assert.True(worker.UserExists("ALICE"));
            Assert.Contains("alice = other", File.ReadAllLines(Path.Combine(root, "passwd")));
            // Creating a user who already exists throws a plain Exception.
            Assert.Throws<Exception>(() => worker.CreateUser("alice", "again"));
            // The first use of passwd gives it the admin user of the Administrators group.
            Assert.Equal(new[] { "admin" }, worker.GetUsersInGroup("Administrators"));

            worker.AddUserToGroup("Administrators", "alice");
            worker.SetUserPermission("repo", "alice", AccessType.Read);
            // The rename carries the group membership and the repository rule over to the new
            // name.
            worker.RenameUser("alice", "bob");
            Assert.Equal(new[] { "admin", "bob" }, worker.GetUsersInGroup("administrators"));
            Assert.Equal(AccessType.Read, worker.GetUserPermission("repo", "bob"));

            // Removing the user also drops the user from groups and from every authz rule.
            worker.RemoveUser("bob");
            Assert.False(worker.UserExists("bob"));
            Assert.Equal(new[] { "admin" }, worker.GetUsersInGroup("administrators"));
            Assert.DoesNotContain(Authz(), l => l.StartsWith("bob"));
        }

        [Fact]
        public void TheFirstAdminAccountHasNoWellKnownPassword()
        {
            Assert.True(worker.UserExists("admin"));
            // The admin account exists on a fresh root, but not with the password "admin".
            Assert.DoesNotContain("admin = admin", File.ReadAllLines(Path.Combine(root, "passwd")));
        }

        [Fact]
        public void GroupsHoldMembersAndFollowRenames()
        {
            worker.CreateUser("alice", "a");
            worker.CreateGroup("Devs");
            worker.AddUserToGroup("devs", "alice");
            // Adding a member twice throws.
            Assert.Throws<Exception>(() => worker.AddUserToGroup("devs", "alice"));
            Assert.Contains("devs", worker.GetGroupsForUser("alice"));

            // A rule on the trunk path must follow the group through the rename.
            worker.SetGroupPermission("repo", "devs", AccessType.Read, "trunk");
            worker.RenameGroup("devs", "coders");
            Assert.Equal(new[] { "alice" }, worker.GetUsersInGroup("coders"));
            Assert.Equal(AccessType.Read, worker.GetGroupPermission("repo", "coders", "trunk"));

            worker.RemoveUserFromGroup("coders", "alice");
            Assert.DoesNotContain("coders", worker.GetGroupsForUser("alice"));
            worker.RemoveGroup("coders");
            Assert.False(worker.GroupExists("coders"));
            Assert.DoesNotContain(Authz(), l => l.StartsWith("@coders"));

            // Setting the root folds groups written in upper case into lower case, with their rules.
            File.WriteAllText(Path.Combine(root, "authz"), "[groups]\nTesters = alice\n[repo:/]\n@Testers = rw\n");
            // A new worker set to the hand-written root folds "Testers" into "testers", so the rw
            // rule is found under the lower-case name.
            var again = new SvnWorker { RepositoryRoot = root };
            Assert.Equal(AccessType.ReadWrite, again.GetGroupPermission("repo", "testers"));
        }

        [Fact]
        public void UserAndGroupRulesMakeTheRepositoryPermission()
        {
            worker.CreateUser("alice", "a");
            worker.CreateGroup("devs");
            worker.AddUserToGroup("devs", "alice");
            // Group membership with no rules yields None.
            Assert.Equal(AccessType.None, worker.GetRepositoryPermissionForUser("repo", "alice"));

            worker.SetUserPermission("repo", "alice", AccessType.Read);
            Assert.Equal(AccessType.Read, worker.GetRepositoryPermissionForUser("repo", "alice"));
            worker.SetGroupPermission("repo", "devs", AccessType.ReadWrite);
            // With the user rule at Read and the group rule at ReadWrite, the result is ReadWrite,
            // so the higher of the two applies.
            Assert.Equal(AccessType.ReadWrite, worker.GetRepositoryPermissionForUser("repo", "alice"));

            // A rule on "secret" is read back under "/secret". None is an explicit rule, whereas
            // Absent means no rule at all.
            worker.SetUserPermission("repo", "alice", AccessType.None, "secret");
            Assert.Equal(AccessType.None, worker.GetUserPermission("repo", "alice", "/secret"));
            worker.DeleteUserPermission("repo", "alice");
            Assert.Equal(AccessType.Absent, worker.GetUserPermission("repo", "alice"));

            // An empty path removes every section of the repository from authz, group rules
            // included.
            worker.DeleteRepositoryPermissions("repo", "");
            Assert.Equal(AccessType.Absent, worker.GetGroupPermission("repo", "devs"));
            Assert.DoesNotContain(Authz(), l => l.StartsWith("[repo:"));
        }

        [Fact]
        public void RepositoriesAreCreatedDumpedLoadedAndDeleted()
        {
            worker.CreateRepository("first");
            worker.CreateDirectory("first", "trunk/docs", "layout");
            Assert.Equal(new[] { "first" }, worker.RepositoryList());
            // A repository name containing a slash is refused.
            Assert.Throws<Exception>(() => worker.CreateRepository("a/b"));

            var dump = new MemoryStream();
            // The dump of "first" goes into memory and is loaded into the empty "second", which
            // then holds the same directory.
            worker.DumpRepository(dump, "first");
            worker.CreateRepository("second");
            worker.LoadRepository(dump, "second");
            Assert.True(worker.DirectoryExists("second", "trunk/docs"));

            worker.DeleteRepository("first");
            Assert.False(worker.RepositoryExists("first"));
            Assert.Equal(new[] { "second" }, worker.RepositoryList());
        }

        [Fact]
        public void DirectoriesAreCommittedAndLogged()
        {
            worker.CreateRepository("repo");
            worker.CreateDirectory("repo", "trunk/a", "made a");
            worker.RenameDirectory("repo", "trunk/a", "trunk/b", "renamed");
            Assert.False(worker.DirectoryExists("repo", "trunk/a"));
            worker.RemoveDirectory("repo", "trunk/b", "removed");
            Assert.False(worker.DirectoryExists("repo", "trunk/b"));
            Assert.Throws<Exception>(() => worker.RemoveDirectory("repo", "trunk/b"));

            var log = worker.GetLog("repo");
            // Revision 0 is filtered out, leaving one revision each for create, rename and remove.
            Assert.Equal(new long[] { 1, 2, 3 }, log.Select(l => l.Revision).Where(r => r > 0));
            var made = log.Single(l => l.Revision == 1);
            Assert.Equal("made a", made.Message);
            Assert.Contains(made.ChangedItems, i => i.Path == "/trunk/a" && i.ItemAction == SvnItemAction.Add && i.ItemKind == SvnItemKind.Directory);
            // With bounds 3 and 2, the last entry is the one carrying revision 3's message.
            Assert.Equal("removed", worker.GetLog("repo", 3, 2).Last().Message);
        }

        [Fact]
        public void ALogFromARevisionRunsToTheHead()
        {
            worker.CreateRepository("repo");
            worker.CreateDirectory("repo", "a", "made a");
            worker.CreateDirectory("repo", "b", "made b");
            // Starting at revision 2 of a two-commit repository yields only revision 2.
            Assert.Equal(new long[] { 2 }, worker.GetLog("repo", 2).Select(l => l.Revision));
        }

        [Fact]
        public void SvnserveServesTheRepositoryToItsUsers()
        {
            worker.CreateRepository("repo");
            worker.CreateUser("alice", "secret");
            worker.SetUserPermission("repo", "alice", AccessType.ReadWrite);
            using (var server = Svnserve(out string url))
            {
                worker.CreateDirectory(url + "/repo", "trunk", "over svnserve", "alice", "secret");
                Assert.Equal("alice", worker.GetLog(url + "/repo", username: "alice", password: "secret").Last().Author);
                // A wrong password must make the commit fail.
                Assert.ThrowsAny<Exception>(() => worker.CreateDirectory(url + "/repo", "wrong", "", "alice", "wrong"));

                worker.SetUserPermission("repo", "alice", AccessType.Read);
                // After the rule drops to Read, a commit fails and leaves no directory, so
                // svnserve picks up authz changes without a restart.
                Assert.ThrowsAny<Exception>(() => worker.CreateDirectory(url + "/repo", "read", "", "alice", "secret"));
                Assert.False(worker.DirectoryExists("repo", "read"));
            }
        }

        [Fact]
        public void TheCommitHookPostsTheCommitToPellelix()
        {
            // IDS and PELLELIX in this process; the "svn" channel read as 054's VcsPlugin reads it.
            var server = new AppServer();
            string url = AppsServerConfigWrapper.Instance.PellelixServiceUrl;
            var host = server.Host(typeof(PELLELIX.PELLELIXService), typeof(PELLELIX.Contract.IEDSService), url);
            var client = new PELLELIXClient(url) { SessionID = server.Login() };
            // The channel and listener must exist before the commit, or the event has nowhere to
            // go.
            client.RegisterEventChannel("svn");
            client.RegisterEventListener("SvnLibTestsListener", new List<string> { "svn" });

            // The hook of the SVN install path, as tools/start.sh writes it (svnserve runs hooks with no environment).
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string hook = Path.Combine(bin, "Svn", "hooks", "post-commit");
            // The hook exports LOCALVAULT_INI and runs the hooks program under Mono with the
            // hook's arguments.
            File.WriteAllText(hook, $"#!/bin/sh\nexport LOCALVAULT_INI=\"{Environment.GetEnvironmentVariable("LOCALVAULT_INI")}\"\n" +
                $"exec /usr/bin/mono \"{Path.Combine(bin, "Melnotro.Svn.Hooks.exe")}\" \"$@\"\n");
            // Without the execute bit, svnserve would not run the hook.
            Process.Start("chmod", $"+x \"{hook}\"").WaitForExit();
            try
            {
                worker.CreateRepository("repo");
            }
            finally
            {
                // The hook is removed right after the repository is made, yet an event is expected
                // later, so the test expects the repository to hold its own copy.
                File.Delete(hook);
            }

            worker.CreateUser("alice", "secret");
            worker.SetUserPermission("repo", "alice", AccessType.ReadWrite);
            using (Svnserve(out string svn))
                worker.CreateDirectory(svn + "/repo", "trunk", "hooked", "alice", "secret");

            // The hook posts with a delay of 10 seconds; the Scheduler relays about every 3.
            var read = new List<PELLELIXQueueMessage>();
            // Polls once a second, up to 40 times, stopping at the first non-empty read; this
            // covers the 10-second delay plus relay time.
            for (int i = 0; i < 40 && read.Count == 0; i++)
            {
                Thread.Sleep(1000);
                read = client.ReadEvents(100, "SvnLibTestsListener", string.Empty, "PELLELIX", Environment.MachineName).ToList();
            }
            host.Close();

            // Exactly one event must arrive; its XML content names the repository, author, comment
            // and changed paths.
            var log = XDocument.Parse(Assert.Single(read).Content).Root;
            Assert.Equal("repo", log.Element("RepositoryName").Value);
            Assert.Equal("alice", log.Element("Author").Value);
            Assert.Equal("hooked", log.Element("Comment").Value);
            Assert.Equal(new[] { "/trunk" }, log.Element("Files").Elements("File").Select(f => f.Value));
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port; the listener is stopped so svnserve can
            // bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Runs svnserve over the root, as the App Server's start does, on a free local port.</summary>
        private IDisposable Svnserve(out string url)
        {
            int port = FreePort();
            var server = Process.Start(new ProcessStartInfo("svnserve",
                $"-d --foreground --listen-host 127.0.0.1 --listen-port {port} -r \"{root}\"") { UseShellExecute = false });
            // Waits up to 50 tries of 100 ms (5 seconds) for svnserve to accept a connection, then
            // returns the URL either way.
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            url = "svn://127.0.0.1:" + port;
            return new Stopper(server);
        }

        /// <summary>
        /// Ties the svnserve process to a using block.
        /// </summary>
        private sealed class Stopper : IDisposable
        {
            private readonly Process process;

            public Stopper(Process process)
            {
                this.process = process;
            }

            public void Dispose()
            {
                // Kill is followed by WaitForExit so svnserve has exited before the test's Dispose
                // deletes the root it serves.
                process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }
    }
}
