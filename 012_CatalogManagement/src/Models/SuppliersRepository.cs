/*
 * Passes supplier calls straight to one Part Catalog client, built from the configured catalogue
 * server URL and the current user's session ID. Filters go through unchanged, such as the GUID =
 * '…' condition from SuppliersViewModel.Save.
 */
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.PartCatalog;
using Melnotro.Sdk.DxpAppServer.Web;

namespace CatalogManagement.Models
{
    /// <summary>
    /// CAT suppliers and their options on the Part Catalog server (LocalVault.ini's CatalogServerUrl), with the IDS
    /// session of the signed-in user.
    /// </summary>
    public class SuppliersRepository : ISuppliersRepository
    {
        private readonly PartCatalogClient client;

        public SuppliersRepository()
        {
            var user = IDSUtils.CurrentUser();
            // The client is built once per repository: with no signed-in user the session is null,
            // and a sign-in after construction isn't picked up.
            client = new PartCatalogClient(AppsServerConfigWrapper.Instance.CatalogServerUrl, user == null ? null : user.SessionID);
        }

        public CATSupplierList GetCAT_Suppliers(string filter)
        {
            return client.GetSuppliers(filter);
        }

        public CATSupplierOptionsList GetCAT_SupplierOptions(string filter)
        {
            return client.GetSupplierOptions(filter);
        }

        public void UpdateCAT_Suppliers(CATSupplierList supList)
        {
            client.UpdateSuppliers(supList);
        }

        public void UpdateCAT_SupplierOptions(CATSupplierOptionsList supOptList)
        {
            client.UpdateSuppiersOptions(supOptList);
        }

        public void ClearSupplierOptions(CATSupplierOptionsList supOptList)
        {
            // Makes one client call per options entry, in list order; an empty list makes none.
            foreach (var options in supOptList)
            {
                client.ClearSupplierOptions(options);
            }
        }
    }
}
