/*
 * Wraps a CAT_MOrganizationSynonym proxy that pairs a name with the GUID of a manufacturer
 * organization. Both are passed straight through, with no check that the GUID matches any
 * organization.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATMOrganizationSynonym : CATRecord
    {
        internal PartCatalogServiceProxy.CAT_MOrganizationSynonym CatManufacturerOrganizationSynonym
        {
            get { return (PartCatalogServiceProxy.CAT_MOrganizationSynonym) Record; }
            set { Record = value; }
        }

        /// <summary>
        /// Adopts an existing proxy, replacing the empty CAT_Record made by the base constructor.
        /// </summary>
        internal CATMOrganizationSynonym(
            PartCatalogServiceProxy.CAT_MOrganizationSynonym manufacturerOrganizationSynonym)
        {
            CatManufacturerOrganizationSynonym = manufacturerOrganizationSynonym;
        }

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATMOrganizationSynonym()
        {
            CatManufacturerOrganizationSynonym = new PartCatalogServiceProxy.CAT_MOrganizationSynonym();
        }
        #endregion


        #region Public Properties

        /// <summary>
        /// A plain GUID string that is not linked to any CATMOrganization object here.
        /// </summary>
        public string MOrganizationGUID
        {
            get { return CatManufacturerOrganizationSynonym.MOrganizationGUID; }
            set { CatManufacturerOrganizationSynonym.MOrganizationGUID = value; }
        }

        public string Name
        {
            get { return CatManufacturerOrganizationSynonym.Name; }
            set { CatManufacturerOrganizationSynonym.Name = value; }
        }

        #endregion
    }
}
