using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using SharpSvn;
using Xunit;

namespace SvnLib.Tests
{
    /// <summary>SvnWorker over a temporary repository root, with Debian's svn tools behind it.</summary>
    public class SvnWorkerTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "svnlib-" + Guid.NewGuid().ToString("N"));
        private readonly SvnWorker worker;

        static SvnWorkerTests()
        {
            // The SVN install path comes from App.config (Svn/), not from what the start script wrote into this
            // machine's registry: Mono reads its registry from MONO_REGISTRY_PATH, when first used.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "svnlib-tests-registry"));
        }

        public SvnWorkerTests()
        {
            worker = new SvnWorker { RepositoryRoot = root };
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private string[] Authz()
        {
            return File.ReadAllLines(Path.Combine(root, "authz")).Select(l => l.Trim()).ToArray();
        }

        [Fact]
        public void UsersAndPasswordsLiveInPasswd()
        {
            worker.CreateUser("Alice", "secret");
            worker.ChangePassword("alice", "other");
            Assert.True(worker.UserExists("ALICE"));
            Assert.Contains("alice = other", File.ReadAllLines(Path.Combine(root, "passwd")));
            Assert.Throws<Exception>(() => worker.CreateUser("alice", "again"));
            // The first use of passwd gives it the admin user of the Administrators group.
            Assert.Equal(new[] { "admin" }, worker.GetUsersInGroup("Administrators"));

            worker.AddUserToGroup("Administrators", "alice");
            worker.SetUserPermission("repo", "alice", AccessType.Read);
            worker.RenameUser("alice", "bob");
            Assert.Equal(new[] { "admin", "bob" }, worker.GetUsersInGroup("administrators"));
            Assert.Equal(AccessType.Read, worker.GetUserPermission("repo", "bob"));

            worker.RemoveUser("bob");
            Assert.False(worker.UserExists("bob"));
            Assert.Equal(new[] { "admin" }, worker.GetUsersInGroup("administrators"));
            Assert.DoesNotContain(Authz(), l => l.StartsWith("bob"));
        }

        [Fact]
        public void GroupsHoldMembersAndFollowRenames()
        {
            worker.CreateUser("alice", "a");
            worker.CreateGroup("Devs");
            worker.AddUserToGroup("devs", "alice");
            Assert.Throws<Exception>(() => worker.AddUserToGroup("devs", "alice"));
            Assert.Contains("devs", worker.GetGroupsForUser("alice"));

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
            var again = new SvnWorker { RepositoryRoot = root };
            Assert.Equal(AccessType.ReadWrite, again.GetGroupPermission("repo", "testers"));
        }

        [Fact]
        public void UserAndGroupRulesMakeTheRepositoryPermission()
        {
            worker.CreateUser("alice", "a");
            worker.CreateGroup("devs");
            worker.AddUserToGroup("devs", "alice");
            Assert.Equal(AccessType.None, worker.GetRepositoryPermissionForUser("repo", "alice"));

            worker.SetUserPermission("repo", "alice", AccessType.Read);
            Assert.Equal(AccessType.Read, worker.GetRepositoryPermissionForUser("repo", "alice"));
            worker.SetGroupPermission("repo", "devs", AccessType.ReadWrite);
            Assert.Equal(AccessType.ReadWrite, worker.GetRepositoryPermissionForUser("repo", "alice"));

            worker.SetUserPermission("repo", "alice", AccessType.None, "secret");
            Assert.Equal(AccessType.None, worker.GetUserPermission("repo", "alice", "/secret"));
            worker.DeleteUserPermission("repo", "alice");
            Assert.Equal(AccessType.Absent, worker.GetUserPermission("repo", "alice"));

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
            Assert.Throws<Exception>(() => worker.CreateRepository("a/b"));

            var dump = new MemoryStream();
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
            Assert.Equal(new long[] { 1, 2, 3 }, log.Select(l => l.Revision).Where(r => r > 0));
            var made = log.Single(l => l.Revision == 1);
            Assert.Equal("made a", made.Message);
            Assert.Contains(made.ChangedItems, i => i.Path == "/trunk/a" && i.ItemAction == SvnItemAction.Add && i.ItemKind == SvnItemKind.Directory);
            Assert.Equal("removed", worker.GetLog("repo", 3, 2).Last().Message);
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
                Assert.ThrowsAny<Exception>(() => worker.CreateDirectory(url + "/repo", "wrong", "", "alice", "wrong"));

                worker.SetUserPermission("repo", "alice", AccessType.Read);
                Assert.ThrowsAny<Exception>(() => worker.CreateDirectory(url + "/repo", "read", "", "alice", "secret"));
                Assert.False(worker.DirectoryExists("repo", "read"));
            }
        }

        [Fact]
        public void TheCommitHookPostsTheCommitToPellelix()
        {
            // IDS and PELLELIX as the hook reaches them: an IDS login answered with a session, the events recorded.
            var events = new List<XDocument>();
            int port = FreePort();
            var services = new HttpListener();
            services.Prefixes.Add($"http://127.0.0.1:{port}/");
            services.Start();
            Task.Run(() => Serve(services, events));

            string ini = Path.Combine(root, "LocalVault.ini");
            File.WriteAllText(ini, "[General]\nSystemUserName=system\nSystemUserPassword=pw\n[Services]\n" +
                $"IndetityServiceUrl=http://127.0.0.1:{port}/ids\nPellelixServiceUrl=http://127.0.0.1:{port}/pellelix\n");
            // The hook of the SVN install path, as tools/start.sh writes it.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string hook = Path.Combine(bin, "Svn", "hooks", "post-commit");
            File.WriteAllText(hook, $"#!/bin/sh\nexport LOCALVAULT_INI=\"{ini}\"\nexec /usr/bin/mono \"{Path.Combine(bin, "Melnotro.Svn.Hooks.exe")}\" \"$@\"\n");
            Process.Start("chmod", $"+x \"{hook}\"").WaitForExit();
            try
            {
                worker.CreateRepository("repo");
            }
            finally
            {
                File.Delete(hook);
            }

            worker.CreateUser("alice", "secret");
            worker.SetUserPermission("repo", "alice", AccessType.ReadWrite);
            using (Svnserve(out string url))
                worker.CreateDirectory(url + "/repo", "trunk", "hooked", "alice", "secret");
            services.Stop();

            var post = Assert.Single(events);
            Func<string, XElement> part = name => post.Descendants().Single(e => e.Name.LocalName == name);
            Assert.Equal("session-1", part("SessionID").Value);
            Assert.Equal("svn", part("ChannelName").Value);
            var log = XDocument.Parse(part("Events").Elements().Single().Value).Root;
            Assert.Equal("repo", log.Element("RepositoryName").Value);
            Assert.Equal("alice", log.Element("Author").Value);
            Assert.Equal("hooked", log.Element("Comment").Value);
            Assert.Equal(new[] { "/trunk" }, log.Element("Files").Elements("File").Select(f => f.Value));
        }

        private static void Serve(HttpListener services, List<XDocument> events)
        {
            try
            {
                while (true)
                {
                    var context = services.GetContext();
                    var request = XDocument.Load(context.Request.InputStream);
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    Message reply;
                    if (context.Request.Url.AbsolutePath == "/ids")
                    {
                        reply = TypedMessageConverter.Create(typeof(LoginResponse), "*")
                            .ToMessage(new LoginResponse(new IDS_LoginResult { SessionId = "session-1" }), MessageVersion.Soap11);
                    }
                    else
                    {
                        events.Add(request);
                        reply = Message.CreateMessage(MessageVersion.Soap11, "*", new XElement(XName.Get("PostEventsResponse", "http://tempuri.org/")).CreateReader());
                    }
                    using (var writer = XmlWriter.Create(context.Response.OutputStream))
                        reply.WriteMessage(writer);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException)
            {
                // Stopped.
            }
        }

        private static int FreePort()
        {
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

        private sealed class Stopper : IDisposable
        {
            private readonly Process process;

            public Stopper(Process process)
            {
                this.process = process;
            }

            public void Dispose()
            {
                process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }
    }
}
