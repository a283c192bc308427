/*
 * Wraps a CAT_BatchedItem proxy. Supplier passes straight through, while the batched manufacturer
 * item and the list of batched supplier items are handed out as wrappers that are built on first
 * read and cached in private fields. The public constructor fills the proxy with empty nested
 * objects so those getters have non-null proxies to wrap on a new instance. The internal
 * constructor takes an existing proxy as it comes.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    /// <summary>
    /// Class for CAT_BatchedItem
    /// </summary>
    public class CATBatchedItem : CATRecord
    {
        #region Private Fields
        /// <summary>
        /// Lazy wrapper caches that the setters refresh.
        /// </summary>
        private CATBatchedMItem batchedMItem;
        private CATBatchedSItemList batchedSItems;
        #endregion

        #region Private Properties

        internal PartCatalogServiceProxy.CAT_BatchedItem CatBatchedItem
        {
            get { return (PartCatalogServiceProxy.CAT_BatchedItem) Record; }
            set { Record = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs after the base constructors have created an empty CAT_Record, which is dropped when
        /// the given proxy is stored. Nested members are left as the proxy has them.
        /// </summary>
        internal CATBatchedItem(PartCatalogServiceProxy.CAT_BatchedItem batchedItem)
        {
            CatBatchedItem = batchedItem;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATBatchedItem()
        {
            CatBatchedItem = new PartCatalogServiceProxy.CAT_BatchedItem();
            // Each nested proxy exists before the next lines dereference it: MItem, MItemCategory
            // and MOrganization hang off the BatchedMItem made here.
            CatBatchedItem.BatchedMItem = new PartCatalogServiceProxy.CAT_BatchedMItem();
            CatBatchedItem.BatchedMItem.MItem = new PartCatalogServiceProxy.CAT_MItem();
            CatBatchedItem.BatchedMItem.MItemCategory = new PartCatalogServiceProxy.CAT_MItemCategory();
            CatBatchedItem.BatchedMItem.MOrganization = new PartCatalogServiceProxy.CAT_MOrganization();
            CatBatchedItem.BatchedSItems = new PartCatalogServiceProxy._CAT_BatchedSItemList();
        }

        #endregion

        #region Public Properties

        public string Supplier
        {
            get { return CatBatchedItem.Supplier; }
            set { CatBatchedItem.Supplier = value; }
        }

        /// <summary>
        /// The getter caches the wrapper. After a set, the getter returns the assigned wrapper.
        /// </summary>
        public CATBatchedMItem BatchedMItem
        {
            get
            {
                // The wrapper is built once from whatever proxy is present at that moment. A later
                // change made directly to CatBatchedItem.BatchedMItem is not seen by the cached
                // wrapper.
                if (batchedMItem == null)
                {
                    batchedMItem = new CATBatchedMItem(CatBatchedItem.BatchedMItem);
                }
                return batchedMItem;
            }

            set
            {
                // Reads value.Cat_batchedMItem first, so a null value throws before either the
                // proxy or the cache changes.
                CatBatchedItem.BatchedMItem = value.Cat_batchedMItem;
                batchedMItem = value;
            }
        }

        public CATBatchedSItemList BatchedSItems
        {
            get
            {
                if (batchedSItems == null)
                {
                    batchedSItems = new CATBatchedSItemList(CatBatchedItem.BatchedSItems);
                }
                return batchedSItems;
            }

            set
            {
                CatBatchedItem.BatchedSItems = value.CatBatchedSItemLis;
                batchedSItems = value;
            }
        }

        #endregion
    }
}
