using Melnotro.Sdk.DxpAppServer.PartCatalog;
using System.Collections.Generic;
using System.Linq;


namespace CatalogManagement.Models
{
    /// <summary>
    /// Repository interface to CAT suppliers.
    /// </summary>
    public interface ISuppliersRepository
    {
        /// <summary>
        /// Gets all CAT Suppliers with their states etc.
        /// </summary>
        /// <param name="filter">A filter to filter resulting list.</param>
        /// <returns>List of CAT Suppliers</returns>
        CATSupplierList GetCAT_Suppliers(string filter);
        /// <summary>
        /// Gets a list of all supplier options.
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        CATSupplierOptionsList GetCAT_SupplierOptions(string filter);
        /// <summary>
        /// Updates CAT Suppliers on the server side.
        /// </summary>
        /// <param name="supList">Suppliers</param>
        void UpdateCAT_Suppliers(CATSupplierList supList);
        /// <summary>
        /// Updates CATSupplierOptions on the server side.
        /// <param name="supOptList">Supplier Options</param>
        /// </summary>
        void UpdateCAT_SupplierOptions(CATSupplierOptionsList supOptList);
        /// <summary>
        /// Clears all suppliers from supplier options on the server side.
        /// </summary>
        /// <param name="supOptList">Supplier Options</param>
        void ClearSupplierOptions(CATSupplierOptionsList supOptList);
    }
}
