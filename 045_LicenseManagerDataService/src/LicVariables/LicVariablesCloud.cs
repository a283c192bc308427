/*
 * Fills the identifier properties from the lists the data service returns. Each list is read once,
 * and each row is matched by its name through the Lic_Utils predicates.
 */
using LicenseManager.Contracts;
using LicenseManager.Common;

namespace LicenseManager.DataService.LicVariables
{
    public sealed class LicVariablesCloud : LicVariablesBase
    {
        public LicVariablesCloud(IDataService dataService) : base(dataService) { }

        /// <summary>
        /// Each loop keeps the Id of the row that matched. If several rows match the same
        /// predicate, the last one wins. If no row matches, that property stays null.
        /// </summary>
        protected override void InitLicenseTypesOverride(IDataService dataService)
        {
            var licenseTypes = dataService.RetrieveLicenseTypes();
            // The else-if chain gives each row to the first predicate it satisfies, so one row can
            // set at most one license type property.
            foreach(var item in licenseTypes)
            {
                if (Lic_Utils.IsLicenseTypeOnDemand(item.LicenseKindName))
                {
                    LicenseType_OnDemand = item.Id;
                }
                else if (Lic_Utils.IsLicenseTypeStandalone(item.LicenseKindName))
                {
                    LicenseType_Standalone = item.Id;
                }
                else if (Lic_Utils.IsLicenseTypePrivateServer(item.LicenseKindName))
                {
                    LicenseType_PrivateServer = item.Id;
                }
            }

            // Usages are matched on UsageName in the order evaluation, commercial, viewer.
            var usages = dataService.RetrieveLicenseUsages();
            foreach (var item in usages)
            {
                if (Lic_Utils.IsLicenseUsageEvaluation(item.UsageName))
                {
                    LicenseUsage_Evaluation = item.Id;
                }
                else if (Lic_Utils.IsLicenseUsageCommercial(item.UsageName))
                {
                    LicenseUsage_Commercial = item.Id;
                }
                else if (Lic_Utils.IsLicenseUsageViewver(item.UsageName))
                {
                    LicenseUsage_Viewer = item.Id;
                }
            } 

            // Geographic scope
            var geographicScopes = dataService.RetrieveLicenseGeographicScopes();
            // Only single-site scopes are recognised, and every other scope row is ignored.
            foreach (var item in geographicScopes)
            {
                if (Lic_Utils.IsLicenseScopeSingleSite(item.GeographicScopeName))
                {
                    LicenseGeographicScope_SingleSite = item.Id;
                }
            }

            // Product types
            var productTypes = dataService.RetrieveProductTypes();
            // This is the only place product types are loaded. Names are tested in the order
            // extension, license, subscription, upgrade, transfer, and a name matching none of
            // these sets nothing.
            foreach (var item in productTypes)
            {
                if (Lic_Utils.IsProductTypeExtension(item.Name))
                {
                    LicenseProductType_Extension = item.Id;
                }
                else if (Lic_Utils.IsProductTypeLicense(item.Name))
                {
                    LicenseProductType_License = item.Id;
                }
                else if (Lic_Utils.IsProductTypeSubscription(item.Name))
                {
                    LicenseProductType_Subscription = item.Id;
                }
                else if (Lic_Utils.IsProductTypeUpgrade(item.Name))
                {
                    LicenseProductType_Upgrade = item.Id;
                }
				else if (Lic_Utils.IsProductTypeTransfer(item.Name))
                {
                    LicenseProductType_Transfer = item.Id;
                }
            }
        }
    }
}
