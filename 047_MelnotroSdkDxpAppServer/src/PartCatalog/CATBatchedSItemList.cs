/*
 * Adapts a _CAT_BatchedSItemList proxy to the DxpEnumerator base. CATBatchedItem reads this list's
 * proxy through CatBatchedSItemLis when one is assigned to its BatchedSItems. Both constructors
 * pass the base an empty array and then store the proxy list in the inherited List.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATBatchedSItemList : DxpEnumerator<CATBatchedSItem, PartCatalogServiceProxy.CAT_BatchedSItem>
    {
        #region Private Properties

        internal PartCatalogServiceProxy._CAT_BatchedSItemList CatBatchedSItemLis
        {
            // Throws InvalidCastException if List holds any other list type.
            get { return (PartCatalogServiceProxy._CAT_BatchedSItemList)List; }
            set { List = value; }
        }

        #endregion

        #region Private Methods

        internal CATBatchedSItemList(PartCatalogServiceProxy._CAT_BatchedSItemList batchedSItemList)
            : base(new CATBatchedSItem[0])
        {
            CatBatchedSItemLis = batchedSItemList;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATBatchedSItemList()
            : base(new CATBatchedSItem[0])
        {
            CatBatchedSItemLis = new PartCatalogServiceProxy._CAT_BatchedSItemList();
        }
        #endregion

        #region Override Methods

        protected override PartCatalogServiceProxy.CAT_BatchedSItem VaultTypeToALUType(CATBatchedSItem batchedSItemList)
        {
            return batchedSItemList.CatBatchedSItem;
        }

        protected override CATBatchedSItem ALUTypeToVaultType(PartCatalogServiceProxy.CAT_BatchedSItem batchedSItemList)
        {
            // Each call wraps the proxy in a new CATBatchedSItem whose caches start empty.
            return new CATBatchedSItem(batchedSItemList);
        }

        #endregion
    }
}
