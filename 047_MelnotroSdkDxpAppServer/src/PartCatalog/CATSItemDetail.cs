/*
 * Extends the manufacturer item detail with supplier item, category and organization fields, all
 * passed straight through. It stores a CAT_SItemDetail in the record that CATMItemDetail reads.
 * The inherited manufacturer fields and the supplier fields here therefore read one proxy object.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATSItemDetail : CATMItemDetail
    {
        #region Private Properties

        internal PartCatalogServiceProxy.CAT_SItemDetail SupplierItemDetail
        {
            // Throws InvalidCastException if the record holds a plain CAT_MItemDetail, for example
            // after CastFromALU with one.
            get { return (PartCatalogServiceProxy.CAT_SItemDetail) CatManufacturerItemDetail; }
            set { CatManufacturerItemDetail = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Construction order: CATRecord stores an empty CAT_Record, then CATMItemDetail's public
        /// constructor replaces it with an empty CAT_MItemDetail. Only after that does this line
        /// store the given proxy.
        /// </summary>
        internal CATSItemDetail(PartCatalogServiceProxy.CAT_SItemDetail supplierItemDetail)
        {
            SupplierItemDetail = supplierItemDetail;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Goes through the same chain, ending with an empty CAT_SItemDetail in place of the
        /// CAT_MItemDetail the base made.
        /// </summary>
        public CATSItemDetail()
        {
            SupplierItemDetail = new PartCatalogServiceProxy.CAT_SItemDetail();
        }

        #endregion

        #region Public Properties

        public string SItem_GUID
        {
            get { return SupplierItemDetail.SItem_GUID; }
            set { SupplierItemDetail.SItem_GUID = value; }
        }

        public string SItem_SKU
        {
            get { return SupplierItemDetail.SItem_SKU; }
            set { SupplierItemDetail.SItem_SKU = value; }
        }

        public string SItem_Description
        {
            get { return SupplierItemDetail.SItem_Description; }
            set { SupplierItemDetail.SItem_Description = value; }
        }

        public string SItemCategory_GUID
        {
            get { return SupplierItemDetail.SItemCategory_GUID; }
            set { SupplierItemDetail.SItemCategory_GUID = value; }
        }

        public string SItemCategory_Name
        {
            get { return SupplierItemDetail.SItemCategory_Name; }
            set { SupplierItemDetail.SItemCategory_Name = value; }
        }

        public string SItemCategory_Description
        {
            get { return SupplierItemDetail.SItemCategory_Description; }
            set { SupplierItemDetail.SItemCategory_Description = value; }
        }

        public string SOrganization_GUID
        {
            get { return SupplierItemDetail.SOrganization_GUID; }
            set { SupplierItemDetail.SOrganization_GUID = value; }
        }

        public string SOrganization_Name
        {
            get { return SupplierItemDetail.SOrganization_Name; }
            set { SupplierItemDetail.SOrganization_Name = value; }
        }

        #endregion Public Properties
    }
}
