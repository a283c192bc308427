/*
 * Adapts a _CAT_MOrganizationList proxy to the DxpEnumerator base, giving the base an empty
 * CATMOrganization array and then storing the proxy list in the inherited List. The overrides
 * convert single elements both ways, returning the proxy held by a CATMOrganization or wrapping a
 * proxy in a new CATMOrganization.
 */
namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
    public class CATMOrganizationList : DxpEnumerator<CATMOrganization, PartCatalogServiceProxy.CAT_MOrganization>
    {
        #region Private Properties

        internal PartCatalogServiceProxy._CAT_MOrganizationList CatManufacturerOrganizationList
        {
            // Throws InvalidCastException if List holds some other list type.
            get { return (PartCatalogServiceProxy._CAT_MOrganizationList) List; }
            set { List = value; }
        }

        #endregion

        #region Private Methods

        internal CATMOrganizationList(PartCatalogServiceProxy._CAT_MOrganizationList manufacturerOrganizationList)
            : base(new CATMOrganization[0])
        {
            CatManufacturerOrganizationList = manufacturerOrganizationList;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Dummy constructor for the enterprise catalog
        /// </summary>
        public CATMOrganizationList()
            : base(new CATMOrganization[0])
        {
            CatManufacturerOrganizationList = new PartCatalogServiceProxy._CAT_MOrganizationList();
        }
        #endregion

        #region Override Methods

        protected override PartCatalogServiceProxy.CAT_MOrganization VaultTypeToALUType(
            CATMOrganization manufacturerOrganizationList)
        {
            return manufacturerOrganizationList.CatManufacturerOrganization;
        }

        protected override CATMOrganization ALUTypeToVaultType(
            PartCatalogServiceProxy.CAT_MOrganization manufacturerOrganizationList)
        {
            // Each wrapper made here has its own empty category cache, so two conversions of one
            // proxy give two wrappers that cache separately.
            return new CATMOrganization(manufacturerOrganizationList);
        }

        #endregion
    }
}
