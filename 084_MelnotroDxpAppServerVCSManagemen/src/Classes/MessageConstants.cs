/*
 * Holds fixed success message texts for repository, folder and database record operations. They
 * are used as user-facing confirmations.
 */
namespace Melnotro.DxpAppServer.VCSManagement.Classes
{
    public class MessageConstants
    {
        public const string RepositoryFolderCreated = "The repository folder was successfully created";
        public const string RepositoryFolderRemoved = "The repository folder was successfully removed";
        public const string RepositorySaved = "The repository was successfully saved";
        public const string RepositoryRemoved = "The repository was successfully removed";
        public const string RepositoryMovedToArch = "The repository was successfully moved to archive";
        public const string DatabaseRecordCreated = "The database record was successfully created";
        public const string DatabaseRecordRemoved = "The database record was successfully removed";
        /// <summary>
        /// Generic fallback message for operations that have no more specific text above.
        /// </summary>
        public const string OperationCompletedSuccessfully = "Operation completed successfully";
    }
}
