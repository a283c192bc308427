/*
 * Declares an abstract base that takes on the storage contract but leaves every folder and file
 * operation abstract, so each subclass must supply all ten itself; it holds no shared state and
 * adds no logic of its own.
 */
namespace Melnotro.Synchronization.FileStorage
{
    public abstract class BaseFileStorage :
        ISyncFileStorage
    {
        public abstract void CreateFolder (string storagePath);

        public abstract void DeleteFolder (string storagePath);

        public abstract void EmptyFolder (string storagePath);

        public abstract bool FolderExists (string storagePath);

        public abstract void GetFolder (string storagePath, string destinationPath);

        public abstract void PutFolder (string sourcePath, string storagePath);

        public abstract bool FileExists (string storagePath);

        public abstract void GetFile (string storagePath, string destinationPath);

        public abstract void PutFile (string sourcePath, string storagePath);

        public abstract void DeleteFile (string storagePath);
    }
}
