using System.Collections.Generic;
using System.IO;
using System.Threading;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.FileStorage;
using Melnotro.Synchronization.Providers.Data;

namespace Melnotro.Synchronization.Providers
{
    /// <summary>
    /// Content provider base
    /// </summary>
    public abstract class BaseContentProvider : ISyncContentProvider
    {
        #region private constants

        /// <summary>
        /// Data folder name
        /// </summary>
        private const string DataFolder = "Data";

        /// <summary>
        /// Files folder name
        /// </summary>
        private const string FilesFolder = "Files";

        #endregion
     
        #region private data

        /// <summary>
        /// Provider id
        /// </summary>
        private readonly string id;

        /// <summary>
        /// Provider name
        /// </summary>
        private readonly string name;

        /// <summary>
        /// Provider managed table names
        /// </summary>
        private readonly IEnumerable<string> tableNames;

        /// <summary>
        /// Provider host
        /// </summary>
        private ISyncProviderHost providerHost;

        #endregion

        #region protected methods

        /// <summary>
        /// Get data content
        /// </summary>
        /// <param name="fromVersion">From</param>
        /// <param name="toVersion">To</param>
        /// <returns>Data</returns>
        protected abstract SyncDataContent GetDataContent(long fromVersion, long toVersion);

        /// <summary>
        /// Delete data content
        /// </summary>
        /// <param name="dataContent">Contet</param>
        /// <param name="initialContent">Is initial content for agent</param>
        protected abstract void DeleteDataContent(SyncDataContent dataContent, bool initialContent);

        /// <summary>
        /// Update data content
        /// </summary>
        /// <param name="dataContent">Contet</param>
        /// <param name="initialContent">Is initial content for agent</param>
        protected abstract void UpdateDataContent(SyncDataContent dataContent, bool initialContent);

        /// <summary>
        /// Compare data content
        /// </summary>
        /// <param name="dataContent1">Content1</param>
        /// <param name="dataContent2">Content2</param>
        protected abstract void CompareDataContent(SyncDataContent dataContent1, SyncDataContent dataContent2);

        /// <summary>
        /// Get file content
        /// </summary>
        /// <param name="dataContent">Data content</param>
        /// <param name="contentFolder">Content folder for files</param>
        protected abstract void GetFileContent(SyncDataContent dataContent, string contentFolder);

        /// <summary>
        /// Delete file content
        /// </summary>
        /// <param name="dataContent">Data content</param>
        /// <param name="contentFolder">Content folder for files</param>
        /// <param name="initialContent">Is initial content for agent</param>
        protected abstract void DeleteFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent);

        /// <summary>
        /// Update file content
        /// </summary>
        /// <param name="dataContent">Data content</param>
        /// <param name="contentFolder">Content folder for files</param>
        /// <param name="initialContent">Is initial content for agent</param>
        protected abstract void UpdateFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent);

        /// <summary>
        /// Compare file content
        /// </summary>
        /// <param name="contentFolder1">Content1</param>
        /// <param name="contentFolder2">Content2</param>
        protected abstract void CompareFileContent(string contentFolder1, string contentFolder2);

        #endregion

        #region protected data

        /// <summary>
        /// Get agent configuration
        /// </summary>
        protected ISyncAgentConfiguration AgentConfiguration
        {
            // Throws if read before Initialize has set the host; the same applies to FileManager,
            // FileStorage and GetDataContext.
            get { return providerHost.AgentConfiguration; }
        }

        /// <summary>
        /// Get file manager
        /// </summary>
        protected ISyncFileManager FileManager
        {
            get { return providerHost.FileManager; }
        }

        /// <summary>
        /// Get file storage
        /// </summary>
        protected ISyncFileStorage FileStorage
        {
            get { return providerHost.FileStorage; }
        }

        /// <summary>
        /// Get provider data context
        /// </summary>
        /// <returns></returns>
        protected ISyncProviderDataContext GetDataContext()
        {
            // Each call asks the host for a new context bound to the token of the current
            // operation, so callers own it and must dispose it.
            return providerHost.GetDataContext(CancelToken);
        }

        /// <summary>
        /// Get cancellation token
        /// </summary>
        protected CancellationToken CancelToken
        {
            // Reads the token published by the CancellationContext opened in GetContent,
            // DeleteContent or UpdateContent; CompareContent opens none, so during a compare this
            // returns whatever the thread context holds.
            get { return ThreadContext<CancellationToken>.Current; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="name">Name</param>
        /// <param name="tableNames">Managed table names</param>
        protected BaseContentProvider(string id, string name, IEnumerable<string> tableNames)
        {
            // Save data
            this.id = id;
            // The sequence is kept as given, not copied, so a lazy sequence is enumerated again by
            // Initialize.
            this.name = name;
            this.tableNames = tableNames;
        }

        #endregion

        #region ISyncContentProvider

        /// <summary>
        /// Get id
        /// </summary>
        public string Id
        {
            get { return id; }
        }

        /// <summary>
        /// Get name
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="providerHost">Host</param>
        public void Initialize(ISyncProviderHost providerHost)
        {
            // The host must be stored before registration and before any content call, because
            // every protected accessor reads it.
            this.providerHost = providerHost;

            // Register tables
            foreach (string tableName in tableNames)
                providerHost.RegisterTableInModel(tableName);
        }

        /// <summary>
        /// Get content
        /// </summary>
        /// <param name="contentFolder">Content folder</param>
        /// <param name="fromVersion">From version</param>
        /// <param name="toVersion">To version</param>
        /// <param name="cancelToken">Cancellation token</param>
        /// <returns>Is not empty content</returns>
        public bool GetContent(string contentFolder, long fromVersion, long toVersion, CancellationToken cancelToken)
        {
            // The context sets the token for this thread while the using block runs; it is
            // disposed after the data content, since using statements unwind in reverse order.
            using (new CancellationContext(cancelToken))
            using (SyncDataContent dataContent = GetDataContent(fromVersion, toVersion))
            {
                // An empty range writes nothing, so the content folder for this provider stays
                // without a Data or Files subfolder, and callers can skip it on false.
                bool isNotEmptyContent = !dataContent.IsEmpty;
                // Files are collected before the data is saved; if file export throws, no Data
                // folder is written for this provider.
                if (isNotEmptyContent)
                {
                    // Get file content for provider
                    GetFileContent(dataContent, Path.Combine(contentFolder, FilesFolder));

                    // Save data content to folder
                    SaveDataContentToFolder(dataContent, GetDataFolder(contentFolder));
                }

                // Returns true only when data was found, even if the file export wrote nothing.
                return isNotEmptyContent;
            }
        }

        /// <summary>
        /// Delete content
        /// </summary>
        /// <param name="contentFolder">Content folder</param>
        /// <param name="initialContent">Is initial content for agent</param>
        /// <param name="cancelToken">Cancellation token</param>
        public void DeleteContent(string contentFolder, bool initialContent, CancellationToken cancelToken)
        {
            // Loading reads from the Data subfolder, so a folder produced from an empty GetContent
            // must load as empty content for this to be a no-op.
            using (new CancellationContext(cancelToken))
            using (SyncDataContent dataContent = LoadDataContentFromFolder(GetDataFolder(contentFolder)))
            {
                // Files are deleted before rows, so a file handler can still find what it needs in
                // the content before the rows go.
                if (!dataContent.IsEmpty)
                {
                    // Delete file content for provider
                    DeleteFileContent(dataContent, Path.Combine(contentFolder, FilesFolder), initialContent);

                    // Delete data content
                    DeleteDataContent(dataContent, initialContent);

                }
            }
        }

        /// <summary>
        /// Update content
        /// </summary>
        /// <param name="contentFolder">Content folder</param>
        /// <param name="initialContent">Is initial content for agent</param>
        /// <param name="cancelToken">Cancellation token</param>
        public void UpdateContent(string contentFolder, bool initialContent, CancellationToken cancelToken)
        {
            // Same layout as DeleteContent: data is loaded from Data, files are read from the
            // Files subfolder.
            using (new CancellationContext(cancelToken))
            using (SyncDataContent dataContent = LoadDataContentFromFolder(GetDataFolder(contentFolder)))
            {
                // Files are written before rows; if the file step throws, the rows stay unchanged.
                if (!dataContent.IsEmpty)
                {
                    // Update file content for provider
                    UpdateFileContent(dataContent, Path.Combine(contentFolder, FilesFolder), initialContent);

                    // Update data content
                    UpdateDataContent(dataContent, initialContent);
                }
            }
        }

        /// <summary>
        /// Compare same provider contents
        /// </summary>
        /// <param name="contentFolder1">Content folder1</param>
        /// <param name="contentFolder2">Content folder2</param>
        public void CompareContent(string contentFolder1, string contentFolder2)
        {
            // No cancellation context is opened here, so a compare cannot be cancelled through
            // CancelToken.
            using (SyncDataContent dataContent1 = LoadDataContentFromFolder(GetDataFolder(contentFolder1)))
            using (SyncDataContent dataContent2 = LoadDataContentFromFolder(GetDataFolder(contentFolder2)))
            {
                // If only one side is empty, both comparisons still run, so an implementation must
                // handle one empty content.
                if (dataContent1.IsEmpty && dataContent2.IsEmpty)
                    return;

                // Compare data content
                CompareDataContent(dataContent1, dataContent2);

                // Compare file content
                CompareFileContent(Path.Combine(contentFolder1, FilesFolder), Path.Combine(contentFolder2, FilesFolder));
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="folder">Folder</param>
        /// <returns>Sync data</returns>
        private SyncDataContent LoadDataContentFromFolder(string folder)
        {
            // All load and save calls go through these two helpers, so the folder format is
            // decided only by SyncDataContent.
            return SyncDataContent.Load(folder);
        }

        /// <summary>
        /// Save data
        /// </summary>
        /// <param name="dataContent">Data</param>
        /// <param name="folder">Folder</param>
        private void SaveDataContentToFolder(SyncDataContent dataContent, string folder)
        {
             dataContent.Save(folder);
        }

        /// <summary>
        /// Get data folder
        /// </summary>
        /// <param name="contentFolder">Content folder</param>
        /// <returns>Data folder</returns>
        private string GetDataFolder(string contentFolder)
        {
            // For example "C:\Content" gives "C:\Content\Data"; the files go to the sibling
            // "Files" folder.
            return Path.Combine(contentFolder, DataFolder);
        }

        #endregion
    }
}
