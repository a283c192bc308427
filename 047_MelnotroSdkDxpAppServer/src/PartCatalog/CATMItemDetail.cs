/*
 * Wraps a CAT_MItemDetail proxy, a flat record that holds a manufacturer item's GUID, name, SKU
 * and description along with its category's and organization's GUID and name as separate strings,
 * all passed straight through. CATSItemDetail derives from it and stores a CAT_SItemDetail in the
 * same record. The constructors here therefore also run as the first step of building a supplier
 * detail.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATMItemDetail : CATRecord
    {
        #region Private Properties
        internal PartCatalogServiceProxy.CAT_MItemDetail CatManufacturerItemDetail
        {
            get { return (PartCatalogServiceProxy.CAT_MItemDetail) Record; }
            set { Record = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Implicitly runs the public CATRecord constructor, so an empty CAT_Record is created
        /// first and then replaced by the given proxy.
        /// </summary>
        internal CATMItemDetail(PartCatalogServiceProxy.CAT_MItemDetail manufacturerItemDetail)
        {
            CatManufacturerItemDetail = manufacturerItemDetail;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Also runs first whenever a CATSItemDetail is built, and there the CAT_MItemDetail made
        /// here is replaced by a CAT_SItemDetail.
        /// </summary>
        public CATMItemDetail()
        {
            CatManufacturerItemDetail = new PartCatalogServiceProxy.CAT_MItemDetail();
        }

        #endregion

        #region Public Properties

        public string MItem_GUID
        {
            get { return CatManufacturerItemDetail.MItem_GUID; }
            set { CatManufacturerItemDetail.MItem_GUID = value; }
        }

        public string MItem_Name
        {
            get { return CatManufacturerItemDetail.MItem_Name; }
            set { CatManufacturerItemDetail.MItem_Name = value; }
        }

        public string MItem_SKU
        {
            get { return CatManufacturerItemDetail.MItem_SKU; }
            set { CatManufacturerItemDetail.MItem_SKU = value; }
        }

        public string MItem_Description
        {
            get { return CatManufacturerItemDetail.MItem_Description; }
            set { CatManufacturerItemDetail.MItem_Description = value; }
        }

        /// <summary>
        /// These category and organization fields are plain strings in this record and are not
        /// linked to any CATMItemCategory or CATMOrganization object here.
        /// </summary>
        public string MItemCategory_GUID
        {
            get { return CatManufacturerItemDetail.MItemCategory_GUID; }
            set { CatManufacturerItemDetail.MItemCategory_GUID = value; }
        }

        public string MItemCategory_Name
        {
            get { return CatManufacturerItemDetail.MItemCategory_Name; }
            set { CatManufacturerItemDetail.MItemCategory_Name = value; }
        }

        public string MOrganization_GUID
        {
            get { return CatManufacturerItemDetail.MOrganization_GUID; }
            set { CatManufacturerItemDetail.MOrganization_GUID = value; }
        }

        public string MOrganization_Name
        {
            get { return CatManufacturerItemDetail.MOrganization_Name; }
            set { CatManufacturerItemDetail.MOrganization_Name = value; }
        }

        #endregion Public Properties
    }
}
