/*
 * Adapts a _CAT_MItemDetailList proxy to the DxpEnumerator base, storing the proxy list in the
 * inherited List after giving the base an empty array. The overrides convert single elements: a
 * CATMItemDetail unwraps to the proxy it holds, and a proxy is wrapped in a new CATMItemDetail.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATMItemDetailList : DxpEnumerator<CATMItemDetail, PartCatalogServiceProxy.CAT_MItemDetail>
    {
        #region Private Properties

        internal PartCatalogServiceProxy._CAT_MItemDetailList CatManufacturerItemDetailList
        {
            get { return (PartCatalogServiceProxy._CAT_MItemDetailList) List; }
            set { List = value; }
        }

        #endregion
        #region Private Methods

        internal CATMItemDetailList(PartCatalogServiceProxy._CAT_MItemDetailList manufacturerItemDetailList) :
            base(new CATMItemDetail[0])
        {
            CatManufacturerItemDetailList = manufacturerItemDetailList;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATMItemDetailList() :
            base(new CATMItemDetail[0])
        {
            CatManufacturerItemDetailList = new PartCatalogServiceProxy._CAT_MItemDetailList();
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// For a CATSItemDetail passed here, this returns its CAT_SItemDetail, since both classes
        /// read the same record.
        /// </summary>
        protected override PartCatalogServiceProxy.CAT_MItemDetail VaultTypeToALUType(
            CATMItemDetail manufacturerItemDetailList)
        {
            return manufacturerItemDetailList.CatManufacturerItemDetail;
        }

        protected override CATMItemDetail ALUTypeToVaultType(PartCatalogServiceProxy.CAT_MItemDetail manufacturerItemDetailList)
        {
            // Builds a plain CATMItemDetail even when the proxy is a CAT_SItemDetail.
            return new CATMItemDetail(manufacturerItemDetailList);
        }

        #endregion
    }
}
