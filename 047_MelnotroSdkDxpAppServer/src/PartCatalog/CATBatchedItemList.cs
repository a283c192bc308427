/*
 * Adapts a _CAT_BatchedItemList proxy to the DxpEnumerator base. Both constructors give the base
 * an empty CATBatchedItem array and then store the proxy list in the inherited List. The two
 * overrides convert single elements between CATBatchedItem wrappers and CAT_BatchedItem proxies.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATBatchedItemList : DxpEnumerator<CATBatchedItem, PartCatalogServiceProxy.CAT_BatchedItem>
    {
        #region Private Properties

        internal PartCatalogServiceProxy._CAT_BatchedItemList CatBatchedItemList
        {
            get { return (PartCatalogServiceProxy._CAT_BatchedItemList)List; }
            set { List = value; }
        }

        #endregion

        #region Private Methods
        internal CATBatchedItemList(PartCatalogServiceProxy._CAT_BatchedItemList batchedItemList)
            : base(new CATBatchedItem[0])
        {
            CatBatchedItemList = batchedItemList;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATBatchedItemList()
            : base(new CATBatchedItem[0])
        {
            CatBatchedItemList = new PartCatalogServiceProxy._CAT_BatchedItemList();
        }
        #endregion

        #region Override Methods

        protected override PartCatalogServiceProxy.CAT_BatchedItem VaultTypeToALUType(CATBatchedItem batchedItemList)
        {
            // Returns the proxy record held by the given wrapper.
            return batchedItemList.CatBatchedItem;
        }

        protected override CATBatchedItem ALUTypeToVaultType(PartCatalogServiceProxy.CAT_BatchedItem batchedItemList)
        {
            // Builds a new wrapper on each call, so converting the same proxy twice gives two
            // wrappers with separate caches.
            return new CATBatchedItem(batchedItemList);
        }

        #endregion
    }
}
