// Stand-in for WiX DTF's Microsoft.Deployment.WindowsInstaller.Package.InstallPackage (see Database.cs).
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Deployment.WindowsInstaller.Package
{
    public class InstallPackage : Database
    {
        public InstallPackage(string packagePath, DatabaseOpenMode openMode) : base(packagePath, openMode)
        {
            WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(packagePath));
        }

        public string WorkingDirectory { get; set; }

        /// <summary>
        /// Takes every file of the File table found in WorkingDirectory into the package: its content (a stream of the
        /// package), size and MsiFileHash row.
        /// </summary>
        public void UpdateFiles()
        {
            var fileTable = Root.Elements("table").FirstOrDefault(t => (string)t.Attribute("name") == "File");
            if (fileTable == null)
                return;
            var hashTable = Root.Elements("table").FirstOrDefault(t => (string)t.Attribute("name") == "MsiFileHash");
            foreach (var row in fileTable.Elements("row"))
            {
                string key = (string)row.Element("File");
                // Only the long name after '|' is looked for, directly in WorkingDirectory, and
                // only FileSize, the stream and MsiFileHash change. DTF finds each source file
                // through the Directory table and also updates Version and Language.
                string name = ((string)row.Element("FileName") ?? "").Split('|').Last();
                string path = Path.Combine(WorkingDirectory, name);
                if (key == null || !File.Exists(path))
                    continue;
                byte[] content = File.ReadAllBytes(path);
                row.SetElementValue("FileSize", content.Length);
                Root.Elements("stream").Where(s => (string)s.Attribute("name") == key).Remove();
                Root.Add(new XElement("stream", new XAttribute("name", key), System.Convert.ToBase64String(content)));
                if (hashTable == null)
                    continue;
                var hash = new int[4];
                Installer.GetFileHash(path, hash);
                var hashRow = hashTable.Elements("row").FirstOrDefault(r => (string)r.Element("File_") == key);
                if (hashRow == null)
                    hashTable.Add(hashRow = new XElement("row", new XElement("File_", key), new XElement("Options", 0)));
                for (int i = 0; i < 4; i++)
                    hashRow.SetElementValue("HashPart" + (i + 1), hash[i]);
            }
        }
    }
}
