namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    /// <summary>
    /// Class for CAT_BatchedMItem
    /// </summary>
    public class CATBatchedMItem : CATRecord
    {
        #region Private Fields

        /// <summary>
        /// Lazy wrapper caches. They are filled on first get and replaced by the setters.
        /// </summary>
        private CATMOrganization organizationM;
        private CATMItemCategory itemCategoryM;
        private CATMItem itemM;

        #endregion

        #region Private Properties

        /// <summary>
        /// The cast fails if the base record is not a CAT_BatchedMItem.
        /// </summary>
        internal PartCatalogServiceProxy.CAT_BatchedMItem Cat_batchedMItem
        {
            get { return (PartCatalogServiceProxy.CAT_BatchedMItem) Record; }
            set { Record = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Wraps the proxy in place, so its nested parts stay null if the service sent them null.
        /// </summary>
        internal CATBatchedMItem(PartCatalogServiceProxy.CAT_BatchedMItem batchedMItem)
        {
            Cat_batchedMItem = batchedMItem;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATBatchedMItem()
        {
            // Nested parts are left null here, so the getters wrap null proxies.
            Cat_batchedMItem = new PartCatalogServiceProxy.CAT_BatchedMItem();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The getter caches its wrapper. The setter changes the proxy and replaces the cached
        /// wrapper.
        /// </summary>
        public CATMOrganization MOrganization
        {
            get
            {
                if (organizationM == null)
                {
                    organizationM = new CATMOrganization(Cat_batchedMItem.MOrganization);
                }
                return organizationM;
            }

            // Throws on null value.
            set
            {
                Cat_batchedMItem.MOrganization = value.CatManufacturerOrganization;
                organizationM = value;
            }
        }

        /// <summary>
        /// Same caching rule as MOrganization.
        /// </summary>
        public CATMItemCategory MItemCategory
        {
            get
            {
                if (itemCategoryM == null)
                {
                    itemCategoryM = new CATMItemCategory(Cat_batchedMItem.MItemCategory);
                }
                return itemCategoryM;
            }

            set
            {
                Cat_batchedMItem.MItemCategory = value.CatManufacturerItemCategory;
                itemCategoryM = value;
            }
        }

        /// <summary>
        /// Same caching rule as MOrganization.
        /// </summary>
        public CATMItem MItem
        {
            get
            {
                if (itemM == null)
                {
                    itemM = new CATMItem(Cat_batchedMItem.MItem);
                }
                return itemM;
            }

            set
            {
                Cat_batchedMItem.MItem = value.CatMItem;
                itemM = value;
            }
        }

        #endregion
    }
}
