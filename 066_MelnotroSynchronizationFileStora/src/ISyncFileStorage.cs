/*
 * Defines storage addressed by storage paths, with existence checks, create, delete and empty
 * operations, and Get and Put copies that move folders or files between a storage path and a
 * separate local path.
 */
namespace Melnotro.Synchronization.FileStorage
{
    public interface ISyncFileStorage
    {
        void CreateFolder (string storagePath);

        void DeleteFolder (string storagePath);

        void EmptyFolder (string storagePath);

        bool FolderExists (string storagePath);

        void GetFolder (string storagePath, string destinationPath);

        void PutFolder (string sourcePath, string storagePath);

        bool FileExists (string storagePath);

        void GetFile (string storagePath, string destinationPath);

        void PutFile (string sourcePath, string storagePath);

        void DeleteFile (string storagePath);
    }
}
