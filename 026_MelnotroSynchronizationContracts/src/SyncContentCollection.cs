/*
 * Maps provider ids to SyncContent and converts between that map and a zip package file. ToPackage
 * writes the map as content.xml into DataFolder and zips the whole folder. FromPackage extracts a
 * package into a new temporary folder, checking entry paths first, and deserializes content.xml
 * from it. The collection owns DataFolder: disposal or finalization deletes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Ionic.Zip;

namespace Melnotro.Synchronization.Contracts
{
    [CollectionDataContract(ItemName = "syncContent", KeyName = "providerId", ValueName = "providerData")]
    public sealed class SyncContentCollection : Dictionary<string, SyncContent>, IDisposable
    {
        private const string PackageContentFileName = "content.xml";

        private bool disposed;

        public SyncContentCollection()
        {
        }

        public SyncContentCollection(string dataFolder)
        {
            DataFolder = dataFolder;
        }

        /// <summary>
        /// Built fresh on each read, with each provider id mapped to its ToVersion; an entry for
        /// provider a with ToVersion 7 gives a:7.
        /// </summary>
        public SyncContentVersion Version
        {
            get
            {
                SyncContentVersion version = new SyncContentVersion();
                foreach (var key in Keys)
                {
                    version[key] = this[key].ToVersion;
                }

                return version;
            }
        }

        public string DataFolder { get; set; }

        public bool IsEmpty
        {
            get { return !this.Any(); }
        }

        public static SyncContentCollection FromPackage(string packageFile)
        {
            using (FileStream packageStream = SyncFileStream.Read(packageFile))
            {
                return FromPackage((Stream) packageStream);
            }
        }

        public static SyncContentCollection FromPackage(Stream packageStream)
        {
            // On any failure the temporary folder is deleted and the exception rethrown; on
            // success the returned collection owns the folder.
            string dataFolder = FileUtils.CreateTempDirectory();

            try
            {
                using (var packageZip = ZipFile.Read(packageStream))
                {
                    // Paths are checked for every entry before anything is extracted.
                    EnsureEntriesInsideFolder(packageZip, dataFolder);
                    packageZip.ExtractToFolder(dataFolder);
                }

                using (FileStream contentFile = SyncFileStream.Read(Path.Combine(dataFolder, PackageContentFileName)))
                {
                    DataContractSerializer serializer = new DataContractSerializer(typeof (SyncContentCollection));
                    var contentCollection = (SyncContentCollection) serializer.ReadObject(contentFile);

                    // DataFolder is not part of the serialized entries, so it is pointed at the
                    // extraction folder here.
                    contentCollection.DataFolder = dataFolder;
                    return contentCollection;
                }
            }
            catch
            {
                FileUtils.DeleteDirectory(dataFolder, true);
                throw;
            }
        }

        private static void EnsureEntriesInsideFolder(ZipFile packageZip, string folder)
        {
            // A trailing separator is appended so that a sibling such as C:\tmp\abc2 does not pass
            // a prefix test for C:\tmp\abc. An entry named ..\x.txt resolves to C:\tmp\x.txt,
            // fails the test and throws.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            foreach (ZipEntry entry in packageZip)
            {
                string target = Path.GetFullPath(Path.Combine(root, entry.FileName));
                if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                {
                    throw new InvalidDataException(string.Format("Package entry '{0}' is outside of the extraction folder.", entry.FileName));
                }
            }
        }

        public void ToPackage(string packageFile)
        {
            using (FileStream packageStream = SyncFileStream.Create(packageFile))
            {
                ToPackage((Stream) packageStream);
            }
        }

        public void ToPackage(Stream packageStream)
        {
            // content.xml must be written before zipping so the package includes it; it lands
            // inside DataFolder alongside the provider data.
            using (
                FileStream contentStream = SyncFileStream.Create(Path.Combine(DataFolder, PackageContentFileName))
                )
            {
                var serializer = new DataContractSerializer(typeof (SyncContentCollection));
                serializer.WriteObject(contentStream, this);
            }

            using (var packageZip = new ZipFile())
            {
                // Zip64 is always used, lifting the classic zip size and entry-count limits.
                packageZip.UseZip64WhenSaving = Zip64Option.Always;
                packageZip.AddDirectory(DataFolder);
                packageZip.Save(packageStream);
            }
        }

        public override string ToString()
        {
            return string.Format("Version: {0}\r\n",Version) +
                   string.Join("\r\n", Keys.Select(providerId => string.Format("---\r\nProvider: {0}\r\n{1}", providerId, this[providerId])));
        }

        public void Dispose()
        {
            // The disposed flag makes the folder deletion happen at most once across Dispose and
            // the finalizer.
            if (!disposed)
            {
                disposed = true;
                Dispose(disposing: true);
                GC.SuppressFinalize(this);
            }
        }

        ~SyncContentCollection()
        {
            if (!disposed)
            {
                disposed = true;
                Dispose(disposing: false);
            }
        }

        private void Dispose(bool disposing)
        {
            try
            {
                // Deletion errors are swallowed, so disposal and finalization never throw from
                // here.
                FileUtils.DeleteDirectory(DataFolder, true);
            }
            catch
            {
            }
        }
    }
}
