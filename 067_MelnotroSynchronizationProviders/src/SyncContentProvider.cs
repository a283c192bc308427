using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.Providers.Data;

namespace Melnotro.Synchronization.Providers
{
    /// <summary>
    /// Provider content for dimamic model
    /// </summary>
    public abstract class SyncContentProvider : BaseContentProvider
    {
        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="name">Name</param>
        protected SyncContentProvider(string id, string name) : 
            this(id, name, Enumerable.Empty<string>())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="name">Name</param>
        /// <param name="tableNames">Managed table names</param>
        protected SyncContentProvider(string id, string name, IEnumerable<string> tableNames)
            : base(id, name, tableNames)
        {
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Get data content
        /// </summary>
        /// <param name="fromVersion">From</param>
        /// <param name="toVersion">To</param>
        /// <returns>Data</returns>
        protected override SyncDataContent GetDataContent(long fromVersion, long toVersion)
        {
            // The context is disposed when this returns, so GetData must return content that does
            // not depend on an open context.
            using (ISyncProviderDataContext providerCtx = GetDataContext())
                return providerCtx.GetData(fromVersion, toVersion);
        }

        /// <summary>
        /// Delete data content
        /// </summary>
        /// <param name="dataContent">Contet</param>
        /// <param name="initialContent">Is initial content for agent</param>
        protected override void DeleteDataContent(SyncDataContent dataContent, bool initialContent)
        {
            using (ISyncProviderDataContext providerCtx = GetDataContext())
                providerCtx.DeleteData(dataContent, initialContent);
        }

        /// <summary>
        /// Update data content
        /// </summary>
        /// <param name="dataContent">Contet</param>
        /// <param name="initialContent">Is initial content for agent</param>
        protected override void UpdateDataContent(SyncDataContent dataContent, bool initialContent)
        {
            using (ISyncProviderDataContext providerCtx = GetDataContext())
                providerCtx.UpdateData(dataContent, initialContent);
        }

        /// <summary>
        /// Compare data content
        /// </summary>
        /// <param name="dataContent1">Content1</param>
        /// <param name="dataContent2">Content2</param>
        protected override void CompareDataContent(SyncDataContent dataContent1, SyncDataContent dataContent2)
        {
            // Only tables in the first content are checked; a table present only in the second is
            // not reported, and one missing from the second makes the indexer throw.
            foreach (string tableName in dataContent1.UpdatedData.Keys)
            {
                 // Sets ignore row order and batching; a row repeated in one content counts once,
                 // so duplicates are not detected.
                 HashSet<SyncDynamicType> table1 = GetTableDataSet(dataContent1.UpdatedData[tableName]);
                 HashSet<SyncDynamicType> table2 = GetTableDataSet(dataContent2.UpdatedData[tableName]);

                 // Comparison relies on SyncDynamicType equality and hashing; rows that are equal
                 // by value must also hash alike.
                 if (!table1.SetEquals(table2))
                     throw new SyncException("Table {0} has differences. Provider: {1}.",
                                             tableName, Id);
            }
        }

        /// <summary>
        /// Get table data set
        /// </summary>
        /// <param name="batches">Table batches</param>
        /// <returns>Data set</returns>
        private HashSet<SyncDynamicType> GetTableDataSet(SyncDataBatchList<object> batches)
        {
            HashSet<SyncDynamicType> tableDataSet = new HashSet<SyncDynamicType>();
            // Each batch is read through GetData and cast; a non-SyncDynamicType element throws
            // InvalidCastException.
            batches.ForEach(batch => tableDataSet.UnionWith(batch.GetData().Select(e => (SyncDynamicType)e)));
            return tableDataSet;
        }

        /// <summary>
        /// Get file content
        /// </summary>
        /// <param name="dataContent">Data content</param>
        /// <param name="contentFolder">Content folder for files</param>
        protected override void GetFileContent(SyncDataContent dataContent, string contentFolder)
        {
        }

        /// <summary>
        /// Delete file content
        /// </summary>
        /// <param name="dataContent">Data content</param>
        /// <param name="contentFolder">Content folder for files</param>
        /// <param name="initialContent">Is initial content for agent</param>
        protected override void DeleteFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent)
        {

        }

        /// <summary>
        /// Update file content
        /// </summary>
        /// <param name="dataContent">Data content</param>
        /// <param name="contentFolder">Content folder for files</param>
        /// <param name="initialContent">Is initial content for agent</param>
        protected override void UpdateFileContent(SyncDataContent dataContent, string contentFolder, bool initialContent)
        {

        }

        /// <summary>
        /// Compare file content
        /// </summary>
        /// <param name="contentFolder1">Content1</param>
        /// <param name="contentFolder2">Content2</param>
        protected override void CompareFileContent(string contentFolder1, string contentFolder2)
        {
            // A missing folder counts as an empty file set, so a missing folder equals an empty
            // one.
            bool notEmpty1 = FileUtils.DirectoryExists(contentFolder1);
            bool notEmpty2 = FileUtils.DirectoryExists(contentFolder2);

            if (!notEmpty1 && !notEmpty2)
                return;

            // Strips the folder prefix and separator to get relative paths, for example
            // "C:\A\Files\x\y.bin" with folder "C:\A\Files" gives "x\y.bin"; a folder given with a
            // trailing separator would lose one more character.
            IEnumerable<string> files1 = notEmpty1 ?
                FileUtils.GetFiles(contentFolder1, "*", SearchOption.AllDirectories)
                    .Select(fileName => fileName.Remove(0, contentFolder1.Length + 1)) :
                Enumerable.Empty<string>();

            IEnumerable<string> files2 = notEmpty2 ?
                FileUtils.GetFiles(contentFolder2, "*", SearchOption.AllDirectories)
                    .Select(fileName => fileName.Remove(0, contentFolder2.Length + 1)) : 
                Enumerable.Empty<string>();
            
            // Both empty
            if (files1.Nothing() && files2.Nothing())
                return;
            
            // Paths are matched ignoring case, as on Windows file systems.
            HashSet<string> list1 = new HashSet<string>(files1, StringComparer.OrdinalIgnoreCase);
            HashSet<string> list2 = new HashSet<string>(files2, StringComparer.OrdinalIgnoreCase);

            // Lists, not contains equals files
            if (!list1.SetEquals(list2))
                throw new SyncException("File sets has differences. Provider: {0}.", Id);

            // Check equals files
            Parallel.ForEach(files1, path =>
                {
                    // Relative paths are joined to each root so the same file is compared in both
                    // trees.
                    string filePath1 = Path.Combine(contentFolder1, path);
                    string filePath2 = Path.Combine(contentFolder2, path);

                    // Check file sizes
                    if (FileUtils.GetFileSize(filePath1) != FileUtils.GetFileSize(filePath2))
                        throw new SyncException("File differents: \"{0}\". Provider: {1}.", path, Id);

                    // Hash objects are created per file because one instance must not be shared
                    // across threads in Parallel.ForEach.
                    using (var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                    using (var sha = new System.Security.Cryptography.SHA1CryptoServiceProvider())
                    using (FileStream fileStream1 = SyncFileStream.Read(filePath1))
                    using (FileStream fileStream2 = SyncFileStream.Read(filePath2))
                    {
                        // The read streams are rewound before each hash so both hashes cover the
                        // whole file.
                        fileStream1.Position = 0;
                        fileStream2.Position = 0;

                        // Check MD5 hash sum
                        if (!md5.ComputeHash(fileStream1).SequenceEqual(md5.ComputeHash(fileStream2)))
                            throw new SyncException("File differents: \"{0}\". Provider: {1}.", path, Id);

                        fileStream1.Position = 0;
                        fileStream2.Position = 0;

                        // Check SHA hash sum
                        if (!sha.ComputeHash(fileStream1).SequenceEqual(sha.ComputeHash(fileStream2)))
                            throw new SyncException("File differents: \"{0}\". Provider: {1}.", path, Id);
                    }
                });

        }

        #endregion
    }
}
