/*
 * Builds the release entry for one item revision and writes it out as XML. The entry holds the
 * revision, its links, a release note and a data folder staged under a script root. The
 * constructor records the revision first, because the data folder is named after the revision GUID
 * when one is known. It then copies either one file or a folder tree into that folder.
 * _baseDataPath is absolute while files are copied, and is turned into a URI-escaped path relative
 * to the script root before WriteXml emits it as DataFolder.
 */
namespace Melnotro.Sdk.DxpAppServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

    public class ReleaseItemRevisionInfo : IXmlSerializable
    {
        /// <summary>
        /// Links gathered from every AddItemRevisionLinks call, kept and later serialized in the
        /// order they were added.
        /// </summary>
        private _ALU_ItemRevisionLinkList _itemRevisionLinks;
        /// <summary>
        /// Holds one of three forms: empty; absolute while staging; or relative to the script root
        /// with forward slashes and URI escapes after AddFolder or AddFile, for example
        /// "RelItemRev_&lt;GUID&gt;".
        /// </summary>
        private string _baseDataPath;
        private string _itemRevisionGuid;
        private string _releaseNote;

        private ALU_ItemRevision _itemRevision;

        /// <summary>
        /// Copies the whole tree of sourceDirectory into the data folder. The copy is skipped when
        /// the source already is that folder, so a folder is never copied into itself. A file that
        /// already exists at the destination makes DirectoryCopy throw, since it does not
        /// overwrite.
        /// </summary>
        private void AddFiles(string sourceDirectory)
        {
            if (sourceDirectory != _baseDataPath)
            {
                Directory.CreateDirectory(_baseDataPath);
                Utils.DirectoryCopy(sourceDirectory, _baseDataPath, true);
            }
        }

        /// <summary>
        /// Returns false only when the root folder is missing, leaving _baseDataPath untouched so
        /// callers do nothing. Otherwise it picks the folder in this order: an existing folder
        /// already recorded; a folder named after the revision GUID; or a fresh "RelItemRev_"
        /// folder.
        /// </summary>
        private bool EnsureDataFolderExists(string absoluteRootPath)
        {
            if (!Directory.Exists(absoluteRootPath))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(_baseDataPath))
            {
                if (!Path.IsPathRooted(_baseDataPath))
                {
                    // A relative path stored by an earlier AddFolder or AddFile is URI-escaped (a
                    // space is kept as %20), so it is unescaped before being joined to the root.
                    _baseDataPath = Path.Combine(absoluteRootPath, Uri.UnescapeDataString(_baseDataPath));
                }

                if (Directory.Exists(_baseDataPath))
                {
                    // already have data folder.
                    return true;
                }
            }

            // add prefix and guid to folder path
            string path = absoluteRootPath;

            // use existing guid if we have one.
            if (!string.IsNullOrEmpty(_itemRevisionGuid))
            {
                // For example, root "D:\Scripts" and GUID "ABC" give "D:\Scripts\ABC".
                // CreateDirectory does nothing if that folder already exists, so a second call
                // reuses it.
                _baseDataPath = Path.Combine(path, _itemRevisionGuid);
                Directory.CreateDirectory(_baseDataPath);
                return true;
            }

            // Path.Combine adds a separator when the root does not end in one, so the prefix
            // always names a folder inside the root.
            path = Path.Combine(path, "RelItemRev_");

            // Generates uppercase GUID suffixes until the resulting name is not already taken
            // under the root.
            do
            {
                _baseDataPath = path + Utils.GenerateGuid();
            }
            while (Directory.Exists(_baseDataPath));

            Directory.CreateDirectory(_baseDataPath);

            return true;
        }

        /// <summary>
        /// The revision is set before any data is added because EnsureDataFolderExists names the
        /// folder after its GUID. A path that is an existing file wins over the folder check. If
        /// the path is neither, no data is staged and DataFolder is written as an empty string.
        /// </summary>
        public ReleaseItemRevisionInfo(string scriptBaseDataPath, VaultItemRevision itemRevision, VaultItemRevisionLinkList itemRevisionLinks, string dataFolderOrFile, string releaseNote = "")
        {
            _baseDataPath = "";
            _itemRevisionGuid = "";
            _releaseNote = releaseNote;

            _itemRevision = null;
            _itemRevisionLinks = new _ALU_ItemRevisionLinkList();

            SetItemRevision(itemRevision);
            AddItemRevisionLinks(itemRevisionLinks);

            if (File.Exists(dataFolderOrFile))
            {
                AddFile(scriptBaseDataPath, dataFolderOrFile);
            }
            else if (Directory.Exists(dataFolderOrFile))
            {
                AddFolder(scriptBaseDataPath, dataFolderOrFile);
            }
        }

        private ReleaseItemRevisionInfo()
        {
        }

        public void AddItemRevisionLinks(VaultItemRevisionLinkList itemRevisionLinks)
        {
            if (itemRevisionLinks == null)
            {
                return;
            }

            _itemRevisionLinks.AddRange(itemRevisionLinks.ItemRevisionLinkList);
        }

        /// <summary>
        /// A released folder must hold only subfolders at its top level, and at least one of them.
        /// A folder containing just "docs\a.txt" passes. A folder with "readme.txt" at its top, or
        /// an empty folder, throws ApplicationException before anything is copied.
        /// </summary>
        private void ValidateDataFolder(string dataFolder)
        {
            var di = new DirectoryInfo(dataFolder);

            if (di.GetFiles().Length != 0)
            {
                throw new ApplicationException(string.Format("Can not release data folder {0}. Files should not exist in folder's root level.", dataFolder));
            }

            if (di.GetDirectories().Length == 0)
            {
                throw new ApplicationException(string.Format("Can not release data folder {0}. No subfolder found in this folder.", dataFolder));
            }
        }

        /// <summary>
        /// When dataFolder does not exist, nothing is copied, but the newly chosen, empty data
        /// folder is still recorded as a relative path.
        /// </summary>
        public void AddFolder(string scriptBaseDataPath, string dataFolder)
        {
            if (!EnsureDataFolderExists(scriptBaseDataPath))
            {
                return;
            }

            if (Directory.Exists(dataFolder))
            {
                ValidateDataFolder(dataFolder);

                AddFiles(dataFolder);
            }

            // convert baseDataPath to relative path
            var absoluteUri = new Uri(Utils.AddSlash(scriptBaseDataPath));
            // The trailing separator added by AddSlash makes Uri treat the root as a folder. With
            // "D:\Scripts\" the result is "RelItemRev_<GUID>", while "D:\Scripts" would yield
            // "Scripts/RelItemRev_<GUID>".
            _baseDataPath = absoluteUri.MakeRelativeUri(new Uri(_baseDataPath)).ToString();
        }

        /// <summary>
        /// Copies one file into a "Released" subfolder of the data folder, and DataFolder then
        /// names the copied file itself. File.Copy does not overwrite, so adding two files with the
        /// same name throws on the second.
        /// </summary>
        public void AddFile(string scriptBaseDataPath, string sourceFile)
        {
            if (!EnsureDataFolderExists(scriptBaseDataPath))
            {
                return;
            }

            if (sourceFile != _baseDataPath)
            {
                string destDirName = Path.Combine(_baseDataPath, "Released");

                Directory.CreateDirectory(destDirName);

                string destPathName = Path.Combine(destDirName, Path.GetFileName(sourceFile));

                File.Copy(sourceFile, destPathName);
                
                // convert baseDataPath to relative path
                var absoluteUri = new Uri(Utils.AddSlash(scriptBaseDataPath));
                _baseDataPath = absoluteUri.MakeRelativeUri(new Uri(destPathName)).ToString();
            }
        }

        /// <summary>
        /// A null argument is ignored, keeping any revision and GUID set earlier.
        /// </summary>
        public void SetItemRevision(VaultItemRevision itemRevision)
        {
            if (itemRevision != null)
            {
                _itemRevision = itemRevision.ItemRevision;
                _itemRevisionGuid = itemRevision.GUID;
            }
        }

        #region IXmlSerializable Members

        /// <summary>
        /// Writes GUID, DataFolder and ReleaseNote, then each link under ItemRevisionLinks.
        /// UpdateItemRevision holds the stored revision once, or stays empty when none was set.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("ItemRevisionGUID", _itemRevisionGuid);
            writer.WriteElementString("DataFolder", _baseDataPath);
            writer.WriteElementString("ReleaseNote", _releaseNote);

            writer.WriteStartElement("ItemRevisionLinks");
            {
                var serializer = new XmlSerializer(typeof(ALU_ItemRevisionLink));

                foreach (var item in _itemRevisionLinks)
                {
                    serializer.Serialize(writer, item);
                }
            }
            writer.WriteEndElement();

            {
                var updateList = new _ALU_ItemRevisionList();

                if (_itemRevision != null)
                {
                    updateList.Add(_itemRevision);
                }

                writer.WriteStartElement("UpdateItemRevision");
                {
                    var serializer = new XmlSerializer(typeof(ALU_ItemRevision));

                    foreach (var item in updateList)
                    {
                        serializer.Serialize(writer, item);
                    }
                }
                writer.WriteEndElement();
            }
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotImplementedException();
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        #endregion
    }
}
