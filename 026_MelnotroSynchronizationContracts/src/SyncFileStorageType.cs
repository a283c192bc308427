namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    ///     File storage type used by Vault.
    /// </summary>
    public enum SyncFileStorageType
    {
        /// <summary>
        /// Storage backend for vault files.
        /// </summary>
        FileSystem,

        S3,

        File = FileSystem,

        AmazonS3 = S3
    }
}
