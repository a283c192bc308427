/*
 * Wraps a CAT_MItem proxy, passing its name, SKU, description, URL, category GUID, refresh date
 * and organization name straight through. Its supplier items are exposed as a CATSItemList wrapper
 * that is built on first read and cached. The public constructor also creates an empty supplier
 * item list proxy, so SItems on a new instance wraps a list. The internal constructor leaves the
 * proxy's list as it arrived.
 */
using System;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATMItem : CATRecord
    {
        #region Private Fields

        private CATSItemList supplierItems;

        #endregion

        #region Private Properties

        internal PartCatalogServiceProxy.CAT_MItem CatMItem
        {
            get { return (PartCatalogServiceProxy.CAT_MItem) Record; }
            set { Record = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Used by CATMItemList to wrap an existing proxy. The empty CAT_Record made by the base
        /// constructor is replaced.
        /// </summary>
        internal CATMItem(PartCatalogServiceProxy.CAT_MItem manufacturerItem)
        {
            CatMItem = manufacturerItem;
        }

        #endregion

        #region Constructor

        public CATMItem()
        {
            CatMItem = new PartCatalogServiceProxy.CAT_MItem();
            CatMItem.SItems = new PartCatalogServiceProxy._CAT_SItemList();
        }

        #endregion

        #region Public Properties

        public string Name
        {
            get { return CatMItem.Name; }
            set { CatMItem.Name = value; }
        }

        public string SKU
        {
            get { return CatMItem.SKU; }
            set { CatMItem.SKU = value; }
        }

        public string Description
        {
            get { return CatMItem.Description; }
            set { CatMItem.Description = value; }
        }

        public string URL
        {
            get { return CatMItem.URL; }
            set { CatMItem.URL = value; }
        }

        /// <summary>
        /// Holds only the category's GUID string, and nothing here checks it against any
        /// CATMItemCategory.
        /// </summary>
        public string MItemCategoryGUID
        {
            get { return CatMItem.MItemCategoryGUID; }
            set { CatMItem.MItemCategoryGUID = value; }
        }

        public DateTime RefreshDate
        {
            get { return CatMItem.RefreshDate; }
            set { CatMItem.RefreshDate = value; }
        }

        public string OrganizationName
        {
            get { return CatMItem.OrganizationName; }
            set { CatMItem.OrganizationName = value; }
        }

        /// <summary>
        /// The getter caches the wrapper. The setter replaces the proxy list and the cached
        /// wrapper.
        /// </summary>
        public CATSItemList SItems
        {
            get
            {
                if (supplierItems == null)
                {
                    supplierItems = new CATSItemList(CatMItem.SItems);
                }
                return supplierItems;
            }

            // Storing value as the cache makes later reads return the very object that was
            // assigned. A null value throws when its SupplierItemList is read, before anything
            // changes.
            set
            {
                CatMItem.SItems = value.SupplierItemList;
                supplierItems = value;
            }
        }

        #endregion
    }
}
