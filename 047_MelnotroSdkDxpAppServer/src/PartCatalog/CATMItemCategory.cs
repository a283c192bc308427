/*
 * Wraps a CAT_MItemCategory proxy and passes its name, description, URL, owning organization GUID
 * and parent category GUID straight through, with no checks or caching. The public constructor
 * starts from an empty proxy, while the internal one, used by CATMItemCategoryList, adopts an
 * existing one.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    /// <summary>
    /// Class for CAT_MItemCategory
    /// </summary>
    public class CATMItemCategory : CATRecord
    {
        #region Private Properties

        internal PartCatalogServiceProxy.CAT_MItemCategory CatManufacturerItemCategory
        {
            get { return (PartCatalogServiceProxy.CAT_MItemCategory) Record; }
            set { Record = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adopts the given proxy, replacing the empty CAT_Record the base constructor made. A null
        /// argument is stored as is, and any property use then throws.
        /// </summary>
        internal CATMItemCategory(PartCatalogServiceProxy.CAT_MItemCategory manufacturerItemCategory)
        {
            CatManufacturerItemCategory = manufacturerItemCategory;
        }

        #endregion

        #region Constructor

        public CATMItemCategory()
        {
            CatManufacturerItemCategory = new PartCatalogServiceProxy.CAT_MItemCategory();
        }

        #endregion

        #region Public Properties

        public string Name
        {
            get { return CatManufacturerItemCategory.Name; }
            set { CatManufacturerItemCategory.Name = value; }
        }

        public string Description
        {
            get { return CatManufacturerItemCategory.Description; }
            set { CatManufacturerItemCategory.Description = value; }
        }

        public string URL
        {
            get { return CatManufacturerItemCategory.URL; }
            set { CatManufacturerItemCategory.URL = value; }
        }

        public string OrganizationGUID
        {
            get { return CatManufacturerItemCategory.OrganizationGUID; }
            set { CatManufacturerItemCategory.OrganizationGUID = value; }
        }

        /// <summary>
        /// Links are only GUID strings, and nothing here checks that the parent exists or that the
        /// hierarchy has no cycles.
        /// </summary>
        public string ParentMItemCategoryGUID
        {
            get { return CatManufacturerItemCategory.ParentMItemCategoryGUID; }
            set { CatManufacturerItemCategory.ParentMItemCategoryGUID = value; }
        }

        #endregion
    }
}
