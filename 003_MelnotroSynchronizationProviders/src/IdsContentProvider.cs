/*
 * Removes one fixed user record from the IDS_USER table's updated data before the base class
 * deletes or compares synchronization content. For initial content, deletion then puts back the
 * copy of that user read from the local data context. The base step runs only when content remains
 * after the removal: for deletion, that content must be non-empty, and for comparison, at least
 * one side must be.
 */
namespace Melnotro.Synchronization.Providers.IDS
{
    using Contracts;
    using Data;
    using DynamicData;
    using System.Linq;

    /// <summary>
    /// A <see cref="SyncContentProvider"/> implementation for the IDS database schema.
    /// </summary>
    public sealed class IdsContentProvider : SyncContentProvider
    {
        #region Fields
        private const string IdsUserTable = "IDS_USER";
        /// <summary>
        /// GUID of the user record that is filtered out of synchronized IDS_USER data.
        /// </summary>
        private const string SystemUserGuid = "0AB98FD0-D486-4D34-B7DC-E84BE0936846";
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IdsContentProvider"/> class.
        /// </summary>
        public IdsContentProvider()
            : base("IDS", "IDS Content Provider")
        {
        }
        #endregion

        #region Methods
        /// <inheritdoc />
        protected override void DeleteDataContent(SyncDataContent dataContent, bool initialContent)
        {
            // Removing the record before the optional re-add means only the locally read copy can
            // remain afterwards, not a second one.
            this.RemoveUserFromContent(dataContent, SystemUserGuid);

            if (initialContent)
            {
                this.AddLocalUserToContent(dataContent, SystemUserGuid);
            }

            // Removing the record can leave the content empty, and then the base deletion is
            // skipped.
            if (!dataContent.IsEmpty)
            {
                base.DeleteDataContent(dataContent, initialContent);
            }
        }

        /// <inheritdoc />
        protected override void CompareDataContent(SyncDataContent dataContent1, SyncDataContent dataContent2)
        {
            this.RemoveUserFromContent(dataContent1, SystemUserGuid);
            this.RemoveUserFromContent(dataContent2, SystemUserGuid);

            // If only one side is empty, the comparison still runs.
            if (dataContent1.IsEmpty && dataContent2.IsEmpty)
            {
                return;
            }
            
            base.CompareDataContent(dataContent1, dataContent2);
        }

        private void RemoveUserFromContent(SyncDataContent dataContent, string userGuid)
        {
            var updatedUserBatch = dataContent.UpdatedData[IdsUserTable];
            foreach (var batch in updatedUserBatch)
            {
                var data = batch.GetData();
                // Each record's GUID member is resolved at run time through dynamic, so every
                // record must expose one.
                batch.SetData(data.Where(user => (((dynamic)user).GUID != userGuid)).ToArray(IdsUserTable));
            }
            dataContent.Save();
        }

        private void AddLocalUserToContent(SyncDataContent dataContent, string userGuid)
        {
            using (var context = this.GetDataContext())
            {
                var newUserData = context.DataSet[IdsUserTable].Find(userGuid);
                // If the local context has no such user, no batch is created, but the content is
                // still saved.
                if (newUserData != null)
                {
                    var updatedUserBatch = dataContent.UpdatedData[IdsUserTable];
                    updatedUserBatch.CreateBatch(new object[] { newUserData }.ToArray(IdsUserTable));
                }
            }
            dataContent.Save();
        }
        #endregion
    }
}
