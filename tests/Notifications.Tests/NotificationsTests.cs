/*
 * Posts events into channels through the fixture, as the other services would, then polls the
 * notifications service as the system user until the resulting notification appears. Each test
 * uses a fresh GUID as its object, so a lookup by ObjectGuid finds only that test's notification,
 * while the fixture's service, database and mail folder persist across the collection.
 * Notifications waits for exactly one item, and Unread and GetNotificationCount check the read
 * state. Mail and Decode read the files the SMTP sink keeps. Some tests first insert rows straight
 * into the database for the plug-ins to read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy;
using Xunit;

namespace Notifications.Tests
{
    [Collection("Notifications")]
    public class NotificationsTests
    {
        /// <summary>
        /// Object kind passed to SetFollowData for projects. ProjectUpdateGuid is the event source
        /// the project update notifications carry.
        /// </summary>
        private const string ProjectObjectKind = "59DDB15E-221A-11E4-8393-12313D23ED0D";
        private const string ProjectUpdateGuid = "58F2DCB3-1B26-471B-9D5F-7E26EF3F6A9C";
        /// <summary>
        /// Used only as the EventSourceId filter in Unread, which the test expects to return the
        /// unread items.
        /// </summary>
        private const string UnreadGuid = "1F2F0F53-6EEC-4AA7-A890-025447229915";

        private readonly NotificationsFixture fixture;
        private readonly NotificationsClient client;

        public NotificationsTests(NotificationsFixture fixture)
        {
            this.fixture = fixture;
            // Every call goes out under the system user's session, so follows, notifications and
            // counts all belong to that user.
            client = fixture.Client(fixture.SystemSession);
        }

        [Fact]
        public void ProjectEventReachesTheFollowerWhoListsCountsAndMarksItRead()
        {
            var project = Guid.NewGuid().ToString().ToUpper();
            // SetFollowData takes the object to follow as its second argument and the one to
            // unfollow as its third. The call at the end swaps them to unfollow.
            client.SetFollowData(ProjectObjectKind, project, string.Empty);
            Assert.True(client.CheckFollowData(project));
            // Other tests' project notifications may already count against this source, so the
            // test compares against this baseline, expecting unread + 1 after the post.
            var unread = client.GetNotificationCount(ProjectUpdateGuid);

            PostProjectUpdate(project, "Lamp");
            var item = Notifications(project);
            Assert.Equal(ProjectUpdateGuid, item.EventSourceId);
            Assert.Equal("Project <a href='http://localhost:9780/projectsmanagement/Projects/Details/" + project + "'>Lamp</a> properties were changed", item.Text);
            // MessageRead is 0 for an unread item.
            Assert.Equal(0, item.MessageRead);
            Assert.Equal(unread + 1, client.GetNotificationCount(ProjectUpdateGuid));
            Assert.Contains(Unread(), m => m.Guid == item.Guid);

            // Marking the item read must bring the count back to the baseline and take it off the
            // unread list.
            client.MarkNotificationsAsRead(item.Guid);
            Assert.Equal(unread, client.GetNotificationCount(ProjectUpdateGuid));
            Assert.DoesNotContain(Unread(), m => m.Guid == item.Guid);

            // After removing the item and unfollowing, a new update of the project must produce no
            // notification for this user.
            client.RemoveNotifications(item.Guid);
            client.SetFollowData(ProjectObjectKind, string.Empty, project);
            Assert.False(client.CheckFollowData(project));
            PostProjectUpdate(project, "Lamp");
            var search = new NotificationsSearchParams { ObjectGuid = project, ItemsPerPage = 10 };
            Assert.Empty(client.GetNotifications(ref search));
        }

        [Fact]
        public void LicenceEventReachesTheMembersOfTheGroup()
        {
            var assignment = Guid.NewGuid().ToString().ToUpper();
            // A licence event (EventType 0) addressed to the administrators group, of which the
            // system user is expected to be a member.
            fixture.Post("LicensesChannel", "{\"EventType\":0,\"Object\":{\"Guid\":\"" + assignment + "\",\"Hrid\":\"Designer\",\"AuthorGuid\":\"" +
                NotificationsFixture.SystemUserGuid + "\",\"Url\":\"http://localhost:9780/licensemanagerui#/RolesList\",\"GroupHrid\":\"Engineers\",\"ReceiverGuid\":\"" +
                NotificationsFixture.AdministratorsGroupGuid + "\"}}");
            var item = Notifications(assignment);
            // Only the start of the text is fixed, so StartsWith is used.
            Assert.StartsWith("Assignment from license \"Designer\" to group \"Engineers\" reached 90%", item.Text);
        }

        [Fact]
        public void TaskEventReachesTheAssignee()
        {
            var task = Guid.NewGuid().ToString().ToUpper();
            // A part request task whose TargetUserGuids names the system user, who must receive it
            // directly.
            fixture.Post("TasksChannel", "{\"Action\":\"PartRequestCreate\",\"TaskGuid\":\"" + task + "\",\"TaskHrid\":\"PR-7\",\"CreatedByGuid\":\"" +
                NotificationsFixture.SystemUserGuid + "\",\"CreatedByName\":\"system\",\"CreatedAt\":\"2026-01-05T10:00:00Z\",\"TargetUserGuids\":\"" +
                NotificationsFixture.SystemUserGuid + "\",\"TargetRoleGuids\":\"\",\"CreatorNote\":\"please\"}");
            var item = Notifications(task);
            Assert.Equal("New Part Request <a href='http://localhost:9780/partrequestsmanagement/tasks/" + task + "'>PR-7</a> created", item.Text);
        }

        [Fact]
        public void SvnCommitReachesTheFollowersOfItsProject()
        {
            // Repository "main" (084) and the project kept in its folder "lamp" (051).
            string repository = Guid.NewGuid().ToString().ToUpper(), project = Guid.NewGuid().ToString().ToUpper();
            // Repository "main" and a project stored under REPOSITORYPATH "lamp" in it. The VCS
            // plug-in must relate the commit's path /lamp/... in "main" to this project.
            NotificationsFixture.Execute("INSERT INTO VCS_REPOSITORY (GUID, HRID, ISEXTERNAL, CREATEDBYGUID, LASTMODIFIEDBYGUID, CREATEDAT, LASTMODIFIEDAT) " +
                "VALUES (@p0, 'main', 0, @p1, @p1, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)", repository, NotificationsFixture.SystemUserGuid);
            NotificationsFixture.Execute("INSERT INTO PJS_PROJECT (GUID, HRID, CREATEDAT, CREATEDBYGUID, LASTMODIFIEDAT, LASTMODIFIEDBYGUID, ACCESSTYPE, " +
                "REPOSITORYGUID, REPOSITORYPATH, PROJECTTYPE, ISACTIVE) VALUES (@p0, 'SvnLamp', CURRENT_TIMESTAMP, @p1, CURRENT_TIMESTAMP, @p1, 0, @p2, 'lamp', 'Generic', 1)",
                project, NotificationsFixture.SystemUserGuid, repository);
            client.SetFollowData(ProjectObjectKind, project, string.Empty);

            // As 004's post-commit hook posts it.
            fixture.Post("svn", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><log><RepositoryName>main</RepositoryName><Author>system</Author>" +
                "<Date>1/5/2026 10:00:00 AM</Date><Comment>fix the shade</Comment><Files><File>/lamp/trunk/shade.scad</File></Files></log>");
            // The notification lists only the file name, shade.scad, not its full path.
            var item = Notifications(project);
            Assert.Equal("Project <a href='http://localhost:9780/projectsmanagement/Projects/Details/" + project + "'>SvnLamp</a> has new commit: fix the shade" +
                "<ul class=\"notifications-vcsplugin-filelist\"><li>shade.scad</li></ul>", item.Text);
        }

        [Fact]
        public void RevisionAddedToAFollowedVaultComponentReachesTheFollower()
        {
            // The fixture waited only for ProjectsPlugin, so this test also waits, up to 60 s, for
            // the Vault events plug-in.
            NotificationsFixture.WaitFor(() => client.GetPluginStatuses().Any(m => m.Name == "VaultEventsPlugin" && m.Status == "Running"), "the Vault events plug-in runs");
            var vault = new VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl);
            vault.Login(fixture.SystemSession);
            var folder = new VaultFolder("Parts", "28E8A24F-56A4-4384-93B1-BEC0FB2687AD", true) { ParentFolderGUID = string.Empty };
            vault.AddFolder(folder);
            var item = new VaultItem("CAP-7", ContentTypeGuid.Component, folder.GUID, "008E7217-812B-4589-BA94-4D81F634D04D", "A8011D75-58AB-4639-B84E-27828EEE9214");
            // The item is followed before it is added, so the revision event that follows is
            // already matched to a follower.
            client.SetFollowData(ContentTypeGuid.Component, item.GUID, string.Empty);
            vault.AddItem(item);
            var revision = new VaultItemRevision(true) { ItemGUID = item.GUID, HRID = "CAP-7-1", RevisionIdLevels = new List<string> { "1" } };
            vault.AddItemRevision(revision);
            // The expected text has two spaces before "has been created".
            Assert.Equal("New Revision <a href='http://localhost:9780/vaultexplorer/explorer#Revision/" + revision.GUID + "/Full'>CAP-7-1</a> for Component " +
                "<a href='http://localhost:9780/vaultexplorer/explorer#Item/" + item.GUID + "/Full'>CAP-7</a>  has been created", Notifications(item.GUID).Text);
        }

        [Fact]
        public void PendingNotificationIsMailedWithItsTemplates()
        {
            var project = Guid.NewGuid().ToString().ToUpper();
            client.SetFollowData(ProjectObjectKind, project, string.Empty);
            PostProjectUpdate(project, "MailedLamp");
            // WaitFor polls up to 120 times at 500 ms. Each poll decodes every mail file, so the
            // subject line is matched even when its header arrives encoded.
            var mail = NotificationsFixture.WaitFor(() => Mail("Subject: Project MailedLamp changed"), "the notification mail");
            Assert.Contains("To: system@localhost", mail);
            Assert.Contains("Dear System System", mail);
            Assert.Contains("http://localhost:9780/projectsmanagement/Projects/Details/" + project, mail);
        }

        [Fact]
        public void AdministratorSendsATestMailAndSeesThePluginsOthersAreRefused()
        {
            // Sends through the SMTP settings given here, which point at the fixture's sink port.
            var result = client.SendTestEmail(new MailSettings { SendEmailFrom = SendEmailFrom.Smtp, EmailFrom = "admin@mailer.example", Host = "localhost", Port = fixture.SmtpPort }, "tester@mailer.example");
            Assert.True(result.Success, result.ErrorMessage);
            Assert.Contains("To: tester@mailer.example", NotificationsFixture.WaitFor(() => Mail("Subject: DXP App Server: test e-mail"), "the test mail"));

            var statuses = client.GetPluginStatuses();
            // Exactly these five plug-ins, compared after sorting by name.
            Assert.Equal(new[] { "LicensesPlugin", "ProjectsPlugin", "TasksPlugin", "VaultEventsPlugin", "VcsPlugin" }, statuses.Select(m => m.Name).OrderBy(m => m));
            Assert.Equal("Running", statuses.Single(m => m.Name == "LicensesPlugin").Status);

            // Reloading settings must leave the plug-ins running.
            client.ReloadSettings();
            Assert.Equal("Running", client.GetPluginStatuses().Single(m => m.Name == "LicensesPlugin").Status);

            // A user of the default organisation, no administrator, password "secret" (its MD5, as IDS keeps it).
            NotificationsFixture.Execute("INSERT INTO IDS_USER (GUID, HRID, CREATEDAT, LASTMODIFIEDAT, ACTIVE, FIRSTNAME, LASTNAME, USERNAME, PASSWORD, " +
                "ACTIVATIONSTATUS, ORGANISATIONGUID, AUTOSYNC, AUTHTYPE) VALUES (@p0, '', CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, 1, 'Other', 'User', " +
                "'ntfuser', '5ebe2294ecd0e0f08eab7690d2a6ee69', 'Active', '81132D6C-88D1-42A0-8ABB-08B0393537B9', 0, 0)", Guid.NewGuid().ToString().ToUpper());
            var other = fixture.Client(NotificationsFixture.Login("ntfuser", "5ebe2294ecd0e0f08eab7690d2a6ee69"));
            // A user who is not an administrator is refused the plug-in statuses, the settings
            // reload and the test mail. Counting its own notifications still works, and for a new
            // user the count is 0.
            Assert.ThrowsAny<Exception>(() => other.GetPluginStatuses());
            Assert.ThrowsAny<Exception>(() => other.ReloadSettings());
            Assert.ThrowsAny<Exception>(() => other.SendTestEmail(new MailSettings { SendEmailFrom = SendEmailFrom.Smtp, Host = "localhost", Port = fixture.SmtpPort }, "x@mailer.example"));
            Assert.Equal(0, other.GetNotificationCount(string.Empty));
        }

        /// <summary>
        /// The CreatedAt value is the current UTC time in round-trip ("o") format.
        /// </summary>
        private void PostProjectUpdate(string project, string name)
        {
            // As 051 posts it (EventData): ProjectEventType.Update, the project, its author.
            fixture.Post("ProjectsChannel", "{\"EventType\":1,\"Object\":{\"GUID\":\"" + project + "\",\"HRID\":\"" + name + "\",\"LASTMODIFIEDBYGUID\":\"" +
                NotificationsFixture.SystemUserGuid + "\"},\"AclData\":null,\"CreatedAt\":\"" + DateTime.UtcNow.ToString("o") + "\",\"CreatedByGuid\":\"" +
                NotificationsFixture.SystemUserGuid + "\",\"CreatedByName\":\"system\",\"IsCloud\":false}");
        }

        private NotificationItem Notifications(string objectGuid)
        {
            return NotificationsFixture.WaitFor(() =>
            {
                var search = new NotificationsSearchParams { ObjectGuid = objectGuid, ItemsPerPage = 10 };
                // SingleOrDefault gives null while nothing has arrived, so WaitFor keeps polling.
                // Two or more items make it throw, which WaitFor does not catch, so the test fails
                // at once.
                return client.GetNotifications(ref search).SingleOrDefault();
            }, "a notification of " + objectGuid);
        }

        private NotificationItem[] Unread()
        {
            // Only the first page of up to 100 unread items is read.
            var search = new NotificationsSearchParams { EventSourceId = UnreadGuid, ItemsPerPage = 100 };
            return client.GetNotifications(ref search);
        }

        private string Mail(string line)
        {
            // Returns null while the sink has not yet created its folder or no mail contains the
            // line, so WaitFor keeps polling.
            return Directory.Exists(fixture.MailFolder)
                ? Directory.GetFiles(fixture.MailFolder).Select(File.ReadAllText).Select(Decode).FirstOrDefault(m => m.Contains(line))
                : null;
        }

        /// <summary>The mail as text: its headers' encoded words (=?utf-8?Q?...?=) and a base64 body decoded.</summary>
        private static string Decode(string mail)
        {
            // Splits at the first blank line only, so blank lines inside the body stay in the
            // body.
            var parts = mail.Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);
            // Decodes each Q-encoded word into UTF-8 bytes: =XX is a hex byte, "_" is a space, and
            // other text is taken as ASCII. The capturing group keeps the =XX tokens in the split.
            // For example, "a_b=3Dc" decodes to "a b=c".
            var headers = Regex.Replace(parts[0], @"=\?utf-8\?Q\?(.*?)\?=", m => Encoding.UTF8.GetString(Regex.Split(m.Groups[1].Value, "(=[0-9A-F]{2})")
                .SelectMany(t => t.StartsWith("=") ? new[] { Convert.ToByte(t.Substring(1), 16) } : Encoding.ASCII.GetBytes(t.Replace('_', ' '))).ToArray()), RegexOptions.IgnoreCase);
            var body = parts.Length > 1 ? parts[1] : string.Empty;
            // The body is decoded from base64 only when the headers say so.
            // Convert.FromBase64String skips the line breaks inside the encoded body.
            return headers + "\r\n\r\n" + (headers.Contains("Content-Transfer-Encoding: base64") ? Encoding.UTF8.GetString(Convert.FromBase64String(body)) : body);
        }
    }
}
