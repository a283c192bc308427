/*
 * Adapts a _CAT_MItemCategoryList proxy to the DxpEnumerator base, and it is what CATMOrganization
 * hands out for its manufacturer item categories. Each constructor gives the base an empty array
 * and then stores the proxy list in the inherited List. The overrides unwrap a CATMItemCategory to
 * its proxy and wrap a proxy in a new CATMItemCategory.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    /// <summary>
    /// Class for CAT_MItemCategoryList
    /// </summary>
    public class CATMItemCategoryList : DxpEnumerator<CATMItemCategory, PartCatalogServiceProxy.CAT_MItemCategory>
    {
        #region Private Properties

        internal PartCatalogServiceProxy._CAT_MItemCategoryList CatManufacturerItemCategoryList
        {
            get { return (PartCatalogServiceProxy._CAT_MItemCategoryList)List; }
            set { List = value; }
        }

        #endregion

        #region Private Methods

        internal CATMItemCategoryList(PartCatalogServiceProxy._CAT_MItemCategoryList itemCategoryList)
            : base(new CATMItemCategory[0])
        {
            CatManufacturerItemCategoryList = itemCategoryList;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATMItemCategoryList()
            : base(new CATMItemCategory[0])
        {
            CatManufacturerItemCategoryList = new PartCatalogServiceProxy._CAT_MItemCategoryList();
        }
        #endregion

        #region Override Methods

        protected override PartCatalogServiceProxy.CAT_MItemCategory VaultTypeToALUType(CATMItemCategory itemCategoryList)
        {
            return itemCategoryList.CatManufacturerItemCategory;
        }

        protected override CATMItemCategory ALUTypeToVaultType(PartCatalogServiceProxy.CAT_MItemCategory itemCategoryList)
        {
            // Makes a new wrapper on each call, so no identity is kept between conversions of the
            // same proxy.
            return new CATMItemCategory(itemCategoryList);
        }

        #endregion
    }
}
