/*
 * Wraps a CAT_BatchedSItem proxy, passing Supplier straight through. It hands out the supplier
 * organization, category, item, history and pricing list as wrapper objects built lazily from the
 * nested proxies. Unlike CATBatchedItem, every setter here stores the proxy taken from the given
 * wrapper and empties the cache instead of keeping the wrapper. The next get therefore returns a
 * new wrapper around that proxy rather than the object that was assigned. The public constructor
 * creates all five nested proxies so a new instance's getters wrap non-null objects, and the
 * internal constructor uses the given proxy as it is.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    /// <summary>
    /// Class for CAT_BatchedSItem
    /// </summary>
    public class CATBatchedSItem : CATRecord
    {
        #region Private Fields

        /// <summary>
        /// Lazy wrapper caches, filled on first get and cleared by the setters.
        /// </summary>
        private CATSOrganization organizationS;
        private CATSItemCategory itemCategoryS;
        private CATSItem itemS;
        private CATSItemHistory itemHistoryS;
        private CATSItemPricingList itemPricingsS;

        #endregion
        #region Private Properties

        internal PartCatalogServiceProxy.CAT_BatchedSItem CatBatchedSItem
        {
            get { return (PartCatalogServiceProxy.CAT_BatchedSItem) Record; }
            set { Record = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The empty CAT_Record made by the base constructor is discarded here, and the nested
        /// proxies are whatever batchedSItem carries.
        /// </summary>
        internal CATBatchedSItem(PartCatalogServiceProxy.CAT_BatchedSItem batchedSItem)
        {
            CatBatchedSItem = batchedSItem;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATBatchedSItem()
        {
            CatBatchedSItem = new PartCatalogServiceProxy.CAT_BatchedSItem();
            CatBatchedSItem.SOrganization = new PartCatalogServiceProxy.CAT_SOrganization();
            CatBatchedSItem.SItemCategory = new PartCatalogServiceProxy.CAT_SItemCategory();
            CatBatchedSItem.SItem = new PartCatalogServiceProxy.CAT_SItem();
            CatBatchedSItem.SItemHistory = new PartCatalogServiceProxy.CAT_SItemHistory();
            // An empty list proxy rather than null, so SItemPricings on a new instance wraps an
            // empty list.
            CatBatchedSItem.SItemPricings = new PartCatalogServiceProxy._CAT_SItemPricingList();
        }
        #endregion

        #region Public Properties

        public string Supplier
        {
            get { return CatBatchedSItem.Supplier; }
            set { CatBatchedSItem.Supplier = value; }
        }

        /// <summary>
        /// The getter caches the wrapper around the current proxy. The setter swaps the proxy and
        /// clears the cache, so a later get wraps the new proxy.
        /// </summary>
        public CATSOrganization SOrganization
        {
            get
            {
                if (organizationS == null)
                {
                    organizationS = new CATSOrganization(CatBatchedSItem.SOrganization);
                }
                return organizationS;
            }

            set
            {
                // value is dereferenced before the cache is cleared, so a null value throws and
                // leaves the previous proxy and cache unchanged.
                CatBatchedSItem.SOrganization = value.SupplierOrganization;
                // Example: after SOrganization = a, two reads of SOrganization both return one new
                // CATSOrganization built on first read around the proxy taken from a, never a
                // itself.
                organizationS = null;
            }
        }

        /// <summary>
        /// Same get and set rule as SOrganization, applied to the category proxy.
        /// </summary>
        public CATSItemCategory SItemCategory
        {
            get
            {
                if (itemCategoryS == null)
                {
                    itemCategoryS = new CATSItemCategory(CatBatchedSItem.SItemCategory);
                }
                return itemCategoryS;
            }

            set
            {
                CatBatchedSItem.SItemCategory = value.SupplierItemCategory;
                itemCategoryS = null;
            }
        }

        /// <summary>
        /// Same get and set rule as SOrganization, applied to the item proxy.
        /// </summary>
        public CATSItem SItem
        {
            get
            {
                if (itemS == null)
                {
                    itemS = new CATSItem(CatBatchedSItem.SItem);
                }
                return itemS;
            }

            set
            {
                CatBatchedSItem.SItem = value.SupplierItem;
                itemS = null;
            }
        }

        /// <summary>
        /// Same get and set rule as SOrganization, applied to the history proxy.
        /// </summary>
        public CATSItemHistory SItemHistory
        {
            get
            {
                if (itemHistoryS == null)
                {
                    itemHistoryS = new CATSItemHistory(CatBatchedSItem.SItemHistory);
                }
                return itemHistoryS;
            }

            set
            {
                CatBatchedSItem.SItemHistory = value.SupplierItemHistory;
                itemHistoryS = null;
            }
        }

        /// <summary>
        /// Same rule as SOrganization: the list wrapper is rebuilt around the new list proxy on the
        /// next read.
        /// </summary>
        public CATSItemPricingList SItemPricings
        {
            get
            {
                if (itemPricingsS == null)
                {
                    itemPricingsS = new CATSItemPricingList(CatBatchedSItem.SItemPricings);
                }
                return itemPricingsS;
            }

            set
            {
                CatBatchedSItem.SItemPricings = value.SupplierItemPricingList;
                itemPricingsS = null;
            }
        }

        #endregion
    }
}
