/*
 * Adapts a _CAT_SItemDetailList proxy to the DxpEnumerator base in the same way as the
 * manufacturer detail list, but its elements are CATSItemDetail wrappers over CAT_SItemDetail
 * proxies. Both constructors give the base an empty array and then store the proxy list in the
 * inherited List.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATSItemDetailList : DxpEnumerator<CATSItemDetail, PartCatalogServiceProxy.CAT_SItemDetail>
    {
        #region Private Properties

        internal PartCatalogServiceProxy._CAT_SItemDetailList SupplierItemDetailList
        {
            get { return (PartCatalogServiceProxy._CAT_SItemDetailList)List; }
            set { List = value; }
        }

        #endregion


        #region Private Methods

        internal CATSItemDetailList(PartCatalogServiceProxy._CAT_SItemDetailList supplierItemDetailList)
            : base(new CATSItemDetail[0])
        {
            SupplierItemDetailList = supplierItemDetailList;
        }

        #endregion


        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATSItemDetailList()
            : base(new CATSItemDetail[0])
        {
            SupplierItemDetailList = new PartCatalogServiceProxy._CAT_SItemDetailList();
        }
        #endregion


        #region Override Methods

        protected override PartCatalogServiceProxy.CAT_SItemDetail VaultTypeToALUType(CATSItemDetail supplierItemDetailList)
        {
            return supplierItemDetailList.SupplierItemDetail;
        }

        protected override CATSItemDetail ALUTypeToVaultType(PartCatalogServiceProxy.CAT_SItemDetail supplierItemDetailList)
        {
            // Wraps the proxy in a new CATSItemDetail, whose construction first builds and
            // discards an empty CAT_MItemDetail.
            return new CATSItemDetail(supplierItemDetailList);
        }

        #endregion
    }
}
