/*
 * Fills license type, usage and geographic scope identifiers from the data service, matching names
 * in the same way as the cloud variant. It never reads product types, so all five
 * LicenseProductType properties stay null for this variant.
 */
using LicenseManager.Contracts;
using LicenseManager.Common;

namespace LicenseManager.DataService.LicVariables
{
    public sealed class LicVariablesTORBETOR : LicVariablesBase
    {
        public LicVariablesTORBETOR(IDataService dataService) : base(dataService) { }

        protected override void InitLicenseTypesOverride(IDataService dataService)
        {
            var licenseTypes = dataService.RetrieveLicenseTypes();
            // When several rows match a predicate, the Id of the last one is kept. A row that
            // matches nothing leaves the property unchanged.
            foreach (var item in licenseTypes)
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
            // Only the single-site scope is looked for here.
            foreach (var item in geographicScopes)
            {
                if (Lic_Utils.IsLicenseScopeSingleSite(item.GeographicScopeName))
                {
                    LicenseGeographicScope_SingleSite = item.Id;
                }
            }
        }
    }
}
