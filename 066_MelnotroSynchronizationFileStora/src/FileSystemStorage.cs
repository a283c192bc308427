/*
 * Maps storage paths onto a local folder tree. Each operation joins the caller's storage path to
 * the root folder given at construction and hands the resolved path to the injected file manager,
 * except the existence checks, which go to FileUtils. Local source and destination paths for Get
 * and Put are used exactly as passed.
 */
using System.IO;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.FileStorage
{
    public sealed class FileSystemStorage : BaseFileStorage
    {
        /// <summary>
        /// Base directory that every storage path is resolved against through GetFullPath.
        /// </summary>
        private readonly string rootFolder;
        private readonly ISyncFileManager fileManager;

        public FileSystemStorage(string rootFolder, ISyncFileManager fileManager)
        {
            this.rootFolder = rootFolder;
            this.fileManager = fileManager;
        }

        public override void CreateFolder(string storagePath)
        {
            fileManager.CreateDirectory(GetFullPath(storagePath));
        }

        public override void DeleteFolder(string storagePath)
        {
            fileManager.DeleteDirectory(GetFullPath(storagePath), true);
        }

        public override void EmptyFolder(string storagePath)
        {
            fileManager.EmptyDirectory(GetFullPath(storagePath));
        }

        public override bool FolderExists(string storagePath)
        {
            return FileUtils.DirectoryExists(GetFullPath(storagePath));
        }

        public override void GetFolder(string storagePath, string destinationPath)
        {
            fileManager.CopyDirectory(GetFullPath(storagePath), destinationPath, true);
        }

        public override void PutFolder(string sourcePath, string storagePath)
        {
            fileManager.CopyDirectory(sourcePath, GetFullPath(storagePath), true);
        }

        public override bool FileExists(string storagePath)
        {
            return FileUtils.FileExists(GetFullPath(storagePath));
        }

        public override void GetFile(string storagePath, string destinationPath)
        {
            fileManager.CopyFile(GetFullPath(storagePath), destinationPath);
        }

        /// <summary>
        /// The directory of the resolved target is created before copying, so a storage path inside
        /// a folder that does not exist yet can still be written; GetFile takes no such step for
        /// its local destination.
        /// </summary>
        public override void PutFile(string sourcePath, string storagePath)
        {
            var destinationPath = GetFullPath(storagePath);
            fileManager.CreateDirectory(FileUtils.GetDirectoryName(destinationPath));
            fileManager.CopyFile(sourcePath, destinationPath);
        }

        public override void DeleteFile(string storagePath)
        {
            fileManager.DeleteFile(GetFullPath(storagePath));
        }

        /// <summary>
        /// For example, root "/data/sync" with "a/b.txt" gives "/data/sync/a/b.txt"; a rooted
        /// storagePath makes Path.Combine drop rootFolder entirely.
        /// </summary>
        private string GetFullPath(string storagePath)
        {
            return Path.Combine(rootFolder, storagePath);
        }
    }
}
