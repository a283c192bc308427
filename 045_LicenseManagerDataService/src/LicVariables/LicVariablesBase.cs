/*
 * Holds string identifiers for license types, usages, a geographic scope and product types, which
 * subclasses fill by implementing InitLicenseTypesOverride. The base constructor calls that method
 * with the given data service. Setters are protected, so only subclass code can assign these
 * values, and any property a subclass never assigns stays null.
 */
using LicenseManager.Contracts;

namespace LicenseManager.DataService.LicVariables
{
    public abstract class LicVariablesBase : ILicVariables
    {
        protected abstract void InitLicenseTypesOverride (IDataService dataService);

        /// <summary>
        /// Because this is a virtual call from the base constructor, the subclass override runs
        /// before the subclass constructor body does.
        /// </summary>
        protected LicVariablesBase(IDataService dataService)
        {
            InitLicenseTypes(dataService);
        }

        private void InitLicenseTypes (IDataService dataService)
        {
            this.InitLicenseTypesOverride(dataService);            
        }


        #region ILicVariables Members

        public string LicenseProductType_Extension { get; protected set; }

        public string LicenseType_OnDemand { get; protected set; }

        public string LicenseType_Standalone { get; protected set; }

        public string LicenseType_PrivateServer { get; protected set; }

        public string LicenseProductType_Transfer { get; protected set; }

        public string LicenseProductType_Upgrade { get; protected set; }

        public string LicenseProductType_License { get; protected set; }

        public string LicenseProductType_Subscription { get; protected set; }

        public string LicenseGeographicScope_SingleSite { get; protected set; }

        public string LicenseUsage_Viewer { get; protected set; }

        public string LicenseUsage_Commercial { get; protected set; }

        public string LicenseUsage_Evaluation { get; protected set; }

        #endregion
    }
}
