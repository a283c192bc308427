/*
 * Tests two SDK file formats. Prepare packs a VaultScript into Data.zip in its folder, with an
 * ExecuteScript.xml listing the command groups and any released files; a PclFile is saved and read
 * back. Each test gets a fresh folder under the temp path, created in the constructor and removed
 * with its contents in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ionic.Zip;
using Melnotro.Sdk.DxpAppServer;
using Xunit;

namespace Sdk.Tests
{
    public class ScriptAndFileTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance, so tests never share a folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "sdk-tests-" + Guid.NewGuid().ToString("N"));

        public ScriptAndFileTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void VaultScriptPreparePacksTheCommandsOfEachGroupIntoDataZip()
        {
            var script = new VaultScript(dir);
            var group = script.AddCommandGroup("G1");
            // The folder command gets one record; the item command gets none.
            group.CreateCommandAddFolder().AddFolder(new VaultFolder("Folder A", Guid.NewGuid().ToString(), true));
            group.CreateCommandAddItem();

            // Prepare takes the session handle, which is written into the XML as SessionHandle.
            script.Prepare("S-1");

            using (var zip = ZipFile.Read(Path.Combine(dir, "Data.zip")))
            using (var stream = new MemoryStream())
            {
                // The entry is extracted to memory and rewound before XDocument reads it.
                zip["ExecuteScript.xml"].Extract(stream);
                stream.Position = 0;
                var root = XDocument.Load(stream).Root;
                Assert.Equal("ExecuteScript", root.Name.LocalName);
                Assert.Equal("S-1", root.Element("SessionHandle").Value);
                var groupElement = root.Element("AtomicGroups").Elements("item").Single();
                Assert.Equal("G1", groupElement.Element("HRID").Value);
                // The item command got no record, so only the folder command is written.
                var command = groupElement.Element("Commands").Elements().Single();
                Assert.Equal("AddALU_Folders", command.Element("Operation").Value);
                Assert.Single(command.Element("Records").Elements());
            }
        }

        [Fact]
        public void ReleasedDataOfARevisionWithoutGuidIsPackedIntoDataZip()
        {
            // The file sits in a Sub folder so the entry name can show the path kept relative to
            // the folder given below.
            var source = Path.Combine(dir, "source", "Sub");
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "a.txt"), "a");
            var script = new VaultScript(dir);
            // A new VaultItemRevision has no GUID set. The folder given is dir/source, the parent
            // of Sub, so the entry is expected to end in /Sub/a.txt under a name starting with
            // RelItemRev_.
            script.AddCommandGroup("G1").CreateCommandReleaseItemRevision()
                .AddReleaseItem(new VaultItemRevision(), new VaultItemRevisionLinkList(), Path.GetDirectoryName(source));

            script.Prepare("S-1");

            using (var zip = ZipFile.Read(Path.Combine(dir, "Data.zip")))
            {
                Assert.Contains(zip.EntryFileNames, name => name.StartsWith("RelItemRev_") && name.EndsWith("/Sub/a.txt"));
            }
        }

        [Fact]
        public void PclFileReadsBackWhatItSaved()
        {
            var path = Path.Combine(dir, "part.pcl");
            // The file exists, empty, before PclFile is given its path.
            File.WriteAllText(path, "");
            var pcl = new PclFile(path);
            pcl.VaultGuid = "V1";
            pcl.ItemGuid = "I1";
            pcl.RevisionGuid = "R1";
            // Added out of order, and expected back in the same order.
            pcl.PartGuidList.AddRange(new[] { "P2", "P1" });
            pcl.SaveToFile(path);

            var read = new PclFile(path);

            Assert.Equal("V1", read.VaultGuid);
            Assert.Equal("I1", read.ItemGuid);
            Assert.Equal("R1", read.RevisionGuid);
            Assert.Equal(new[] { "P2", "P1" }, read.PartGuidList);
        }
    }
}
