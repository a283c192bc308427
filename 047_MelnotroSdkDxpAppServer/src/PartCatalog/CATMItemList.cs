/*
 * Adapts a _CAT_MItemList proxy to the DxpEnumerator base. The constructors pass the base an empty
 * array and store the proxy list in the inherited List. The overrides turn a CATMItem into its
 * CAT_MItem proxy and a proxy into a new CATMItem.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATMItemList : DxpEnumerator<CATMItem, PartCatalogServiceProxy.CAT_MItem>
    {
        #region Private Properties

        internal PartCatalogServiceProxy._CAT_MItemList CatManufacturerItemList
        {
            get { return (PartCatalogServiceProxy._CAT_MItemList)List; }
            set { List = value; }
        }

        #endregion

        #region Private Methods
        internal CATMItemList(PartCatalogServiceProxy._CAT_MItemList manufacturerItemList)
            : base(new CATMItem[0])
        {
            CatManufacturerItemList = manufacturerItemList;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATMItemList()
            : base(new CATMItem[0])
        {
            CatManufacturerItemList = new PartCatalogServiceProxy._CAT_MItemList();
        }
        #endregion

        #region Override Methods

        protected override PartCatalogServiceProxy.CAT_MItem VaultTypeToALUType(CATMItem manufacturerItemList)
        {
            return manufacturerItemList.CatMItem;
        }

        protected override CATMItem ALUTypeToVaultType(PartCatalogServiceProxy.CAT_MItem manufacturerItemList)
        {
            // The new wrapper starts with an empty SItems cache and reads the proxy's own supplier
            // item list on first access.
            return new CATMItem(manufacturerItemList);
        }

        #endregion
    }
}
