/*
 * Maps a supplier GUID string to a new instance of the matching SuppliersViewModel subclass, and
 * falls back to the base class for anything it does not recognise.
 */
using CatalogManagement.ViewModel;

namespace CatalogManagement.Classes
{
    public static class SupplierCreator
    {
        /// <summary>
        ///     Supplier creation by guid.
        /// </summary>
        ///  <param name="supplierGuid">Supplier Guid.</param>
        /// <returns>SuppliersViewModel, OdbcViewModel, etc.</returns>
        public static SuppliersViewModel FactoryMethod(string supplierGuid)
        {
            // Matching is an exact, case-sensitive string comparison. A lowercase or braced form
            // of a listed GUID, or null, falls through to the default branch.
            switch (supplierGuid)
            {
                case "F8BE0E48-A32E-11E2-B08D-A31C6288709B":
                    return new OdbcViewModel();
                case "F2E6C212-A32E-11E2-B727-921C6288709B":
                    return new NewarkViewModel();
                case "EB144B40-A32E-11E2-A6D4-8A1C6288709B":
                    return new FarnellViewModel();
                case "EE86B5C4-A32E-11E2-BFC2-8B1C6288709B":
                    return new MouserViewModel();
                case "C9E7F4B2-A32E-11E2-9BED-801C6288709B":
                    return new AlliedViewModel();
                case "CD4C09CC-A32E-11E2-8E60-811C6288709B":
                    return new ArrowViewModel();
                case "E6936132-A32E-11E2-A58E-891C6288709B":
                    return new DigiKeyViewModel();
                case "9831D9F8-E54E-11E2-ACF0-1C906188709B":
                    return new TMEViewModel();
                case "5FB52348-7542-4592-B215-9A593368451B":
                    return new RSViewModel();    
                // An unknown GUID gets the base view model rather than an exception, so callers
                // receive a non-null object in every case.
                default:
                    return new SuppliersViewModel();
            }
        }
    }
}
