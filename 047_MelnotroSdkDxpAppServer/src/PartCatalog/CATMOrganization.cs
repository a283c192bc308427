/*
 * Wraps a CAT_MOrganization proxy whose GUID, name, description, URL and logo URL pass straight
 * through. Its manufacturer item categories are exposed as a CATMItemCategoryList that is built on
 * first read and cached. The public constructor gives a new proxy an empty category list so that
 * getter has something to wrap. The internal constructor adopts an existing proxy unchanged.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATMOrganization : CATRecord
    {
        #region Private Fields

        /// <summary>
        /// Cache for MItemCategories, null until the first read or a set.
        /// </summary>
        private CATMItemCategoryList manufacturerItemCategories;

        #endregion

        #region Private Properties

        internal PartCatalogServiceProxy.CAT_MOrganization CatManufacturerOrganization
        {
            get { return (PartCatalogServiceProxy.CAT_MOrganization) Record; }
            set { Record = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adopts the proxy as given, replacing the base constructor's empty CAT_Record and leaving
        /// the category list as the proxy has it.
        /// </summary>
        internal CATMOrganization(PartCatalogServiceProxy.CAT_MOrganization manufacturerOrganization)
        {
            CatManufacturerOrganization = manufacturerOrganization;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATMOrganization()
        {
            CatManufacturerOrganization = new PartCatalogServiceProxy.CAT_MOrganization();
            CatManufacturerOrganization.MItemCategories = new PartCatalogServiceProxy._CAT_MItemCategoryList();
        }
        #endregion

        #region Public Properties

        public string OrganizationGUID
        {
            get { return CatManufacturerOrganization.OrganizationGUID; }
            set { CatManufacturerOrganization.OrganizationGUID = value; }
        }

        public string Name
        {
            get { return CatManufacturerOrganization.Name; }
            set { CatManufacturerOrganization.Name = value; }
        }

        public string Description
        {
            get { return CatManufacturerOrganization.Description; }
            set { CatManufacturerOrganization.Description = value; }
        }

        public string URL
        {
            get { return CatManufacturerOrganization.URL; }
            set { CatManufacturerOrganization.URL = value; }
        }

        public string LogoURL
        {
            get { return CatManufacturerOrganization.LogoURL; }
            set { CatManufacturerOrganization.LogoURL = value; }
        }

        /// <summary>
        /// The getter caches the wrapper. The setter swaps the proxy list and the cached wrapper
        /// together.
        /// </summary>
        public CATMItemCategoryList MItemCategories
        {
            get
            {
                // Built from the list proxy present at first read. Replacing
                // CatManufacturerOrganization.MItemCategories directly afterwards does not reach
                // the cached wrapper.
                if (manufacturerItemCategories == null)
                {
                    manufacturerItemCategories = new CATMItemCategoryList(CatManufacturerOrganization.MItemCategories);
                }
                return manufacturerItemCategories;
            }
            set
            {
                // The proxy is updated before the cache, and a null value throws at this line with
                // neither one changed.
                CatManufacturerOrganization.MItemCategories = value.CatManufacturerItemCategoryList;
                manufacturerItemCategories = value;
            }
        }

        #endregion Public Properties
    }
}
