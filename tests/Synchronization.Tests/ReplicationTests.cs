/*
 * Checks replication between the fixture's master and slave agents. Rows and attachment files are
 * written straight into the master's database and data path, a package of what changed after given
 * versions is built there, and the package is applied on the slave. Results are checked by SQL and
 * on disk. Versions come from the RPL_SYNCVERSION generator, and a content version string reads
 * "id:version|..." for each replicated content. Both tests work on the same two databases, so
 * every row gets a fresh GUID and each assertion filters on the GUIDs its own test made.
 */
using System;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Melnotro.Synchronization.Contracts;
using Xunit;

namespace Synchronization.Tests
{
    /// <summary>
    /// The "Sync" collection shares one SyncFixture with the agent endpoint tests, and xUnit runs
    /// the tests of one collection one after another, never side by side.
    /// </summary>
    [Collection("Sync")]
    public class ReplicationTests
    {
        private readonly SyncFixture fixture;

        public ReplicationTests(SyncFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Each row gets a new GUID, so rows from other tests and earlier runs in the shared
        /// databases do not collide with it.
        /// </summary>
        private static string Id()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// The DATA literal doubles its quote, which Firebird reads as one apostrophe; the slave
        /// test checks that "it's data" arrives intact. STATUS is written unquoted, as a number.
        /// </summary>
        private static string Thread(string guid, int status)
        {
            return string.Format("INSERT INTO COM_THREAD (GUID, CREATEDAT, CREATEDBYGUID, MODIFIEDAT, MODIFIEDBYGUID, ENTITYID, DATA, STATUS) " +
                "VALUES ('{0}', CURRENT_TIMESTAMP, 'u', CURRENT_TIMESTAMP, 'u', 'entity', 'it''s data', {1})", guid, status);
        }

        /// <summary>
        /// THREADID links the comment to its thread, and the text embeds the comment's own GUID.
        /// </summary>
        private static string Comment(string guid, string thread)
        {
            return string.Format("INSERT INTO COM_COMMENT (GUID, CREATEDAT, CREATEDBYGUID, MODIFIEDAT, MODIFIEDBYGUID, TEXT, THREADID) " +
                "VALUES ('{0}', CURRENT_TIMESTAMP, 'u', CURRENT_TIMESTAMP, 'u', 'text of {0}', '{1}')", guid, thread);
        }

        /// <summary>
        /// A task attachment row and its file (TasksUploads/ATTACHPATH/GUID.attach under the data path).
        /// </summary>
        private static string Attachment(AgentDomain agent, string guid)
        {
            // CreateDirectory leaves an existing folder as it is, so every attachment in this file
            // shares the task1 folder.
            var folder = Directory.CreateDirectory(Path.Combine(agent.DataPath, "TasksUploads", "task1")).FullName;
            File.WriteAllText(Path.Combine(folder, guid + ".attach"), "content of " + guid);
            // ATTACHPATH must name the folder written above, because the file is located through
            // that column.
            return string.Format("INSERT INTO TASK_ATTACH (GUID, HRID, ATTACHPATH) VALUES ('{0}', 'hrid {0}', 'task1')", guid);
        }

        /// <summary>
        /// Builds the same path for any agent without writing anything, so a test can check whether
        /// the file exists on the slave.
        /// </summary>
        private static string AttachmentFile(AgentDomain agent, string guid)
        {
            return Path.Combine(agent.DataPath, "TasksUploads", "task1", guid + ".attach");
        }

        private static long Version(AgentDomain agent)
        {
            // GEN_ID with an increment of 0 reads the generator without advancing it, and
            // RDB$DATABASE has a single row, so exactly one value comes back.
            return Convert.ToInt64(agent.Scalar("SELECT GEN_ID(RPL_SYNCVERSION, 0) FROM RDB$DATABASE"));
        }

        [Fact]
        public void MasterPackagesRowsAndFilesChangedAfterAVersion()
        {
            var master = fixture.Master;
            string thread1 = Id(), comment1 = Id(), attach1 = Id(), attach2 = Id();
            master.Sql(Thread(thread1, 1), Comment(comment1, thread1), Attachment(master, attach1));
            // Taken after the first batch, so only the second batch's changes fall after this
            // version.
            var from = Version(master);
            master.Sql("UPDATE COM_THREAD SET STATUS = 0 WHERE GUID = '" + thread1 + "'", "DELETE FROM COM_COMMENT WHERE GUID = '" + comment1 + "'",
                Attachment(master, attach2));
            var to = Version(master);

            // Both contents are asked for from the same version; with from = 42 the string is
            // "Comments:42|Tasks:42".
            var package = master.GetContentPackage(string.Format("Comments:{0}|Tasks:{0}", from));
            using (var content = SyncContentCollection.FromPackage(package))
            {
                // Keys are sorted first, because the test does not depend on the order of the
                // collection's keys.
                Assert.Equal(new[] { "Comments", "Tasks" }, content.Keys.OrderBy(k => k));
                Assert.All(content.Values, c => Assert.Equal(from, c.FromVersion));
                // ToVersion is the master's generator value after the second batch.
                Assert.All(content.Values, c => Assert.Equal(to, c.ToVersion));
            }
            using (var zip = ZipFile.Read(package))
            {
                // Only attach2's file is packaged, under Tasks/Files/ followed by its path below
                // the data path; attach1 was written before from and is left out.
                var files = zip.EntryFileNames.Where(name => name.EndsWith(".attach")).ToList();
                Assert.Equal(new[] { "Tasks/Files/TasksUploads/task1/" + attach2 + ".attach" }, files);
            }
            File.Delete(package);

            // Nothing changed after the master's current version.
            package = master.GetContentPackage(string.Format("Comments:{0}|Tasks:{0}", to));
            // Asking from the master's current version finds no change, so the collection is
            // empty.
            using (var content = SyncContentCollection.FromPackage(package))
                Assert.True(content.IsEmpty);
            File.Delete(package);
        }

        [Fact]
        public void SlaveAppliesPackagesAndStoresTheirVersion()
        {
            var master = fixture.Master;
            var slave = fixture.Slave;
            string thread1 = Id(), comment1 = Id(), comment2 = Id(), comment3 = Id(), attach1 = Id(), attach2 = Id();
            master.Sql(Thread(thread1, 1), Comment(comment1, thread1), Comment(comment2, thread1),
                Attachment(master, attach1));

            // The first package holds everything (versions 0).
            var package = master.GetContentPackage(slave.LastContentVersion());
            // The slave's stored version string is what the master uses to choose the changes to
            // package.
            slave.ApplyPackage(package);
            File.Delete(package);
            // Read after the package is built; the master changes nothing in between.
            var first = Version(master);
            // Applying the package stores the master's version for every content, here both at the
            // same value.
            Assert.Equal(string.Format("Comments:{0}|Tasks:{0}", first), slave.LastContentVersion());
            // Both comments of thread1 arrived in the first package.
            Assert.Equal(2, Convert.ToInt32(slave.Scalar("SELECT COUNT(*) FROM COM_COMMENT WHERE THREADID = '" + thread1 + "'")));
            Assert.True(File.Exists(AttachmentFile(slave, attach1)));

            // Then what changed since: an update, an insert, deletions with their file.
            master.Sql("UPDATE COM_THREAD SET STATUS = 0 WHERE GUID = '" + thread1 + "'", "DELETE FROM COM_COMMENT WHERE GUID = '" + comment1 + "'",
                Comment(comment3, thread1), "DELETE FROM TASK_ATTACH WHERE GUID = '" + attach1 + "'", Attachment(master, attach2));
            package = master.GetContentPackage(slave.LastContentVersion());
            // This package starts from the version stored by the first apply, so it carries only
            // the second batch.
            slave.ApplyPackage(package);
            File.Delete(package);

            Assert.Equal(string.Format("Comments:{0}|Tasks:{0}", Version(master)), slave.LastContentVersion());
            Assert.Equal(0, Convert.ToInt32(slave.Scalar("SELECT STATUS FROM COM_THREAD WHERE GUID = '" + thread1 + "'")));
            Assert.Equal("it's data", slave.Scalar("SELECT DATA FROM COM_THREAD WHERE GUID = '" + thread1 + "'"));
            // Firebird's LIST joins the GUIDs with commas in no fixed order, so both sides are
            // sorted before comparing; comment1 is gone and comment3 was added.
            Assert.Equal(new[] { comment2, comment3 }.OrderBy(id => id), ((string)slave.Scalar("SELECT LIST(GUID) FROM COM_COMMENT WHERE THREADID = '" + thread1 + "'")).Split(',').OrderBy(id => id));
            Assert.Equal(0, Convert.ToInt32(slave.Scalar("SELECT COUNT(*) FROM TASK_ATTACH WHERE GUID = '" + attach1 + "'")));
            // Deleting the attachment row also removed its file on the slave.
            Assert.False(File.Exists(AttachmentFile(slave, attach1)));
            Assert.Equal("content of " + attach2, File.ReadAllText(AttachmentFile(slave, attach2)));
            // The slave keeps the master's versions of the rows.
            Assert.Equal(master.Scalar("SELECT SYNCVERSION FROM COM_THREAD WHERE GUID = '" + thread1 + "'"), slave.Scalar("SELECT SYNCVERSION FROM COM_THREAD WHERE GUID = '" + thread1 + "'"));
        }
    }
}
