namespace LicenseManager.Contracts
{
    /// <summary>
    /// Ids of the licence reference data (kinds, product types, usages, scopes) that the licence logic
    /// compares against; 045's LicVariablesBase fills them from the database.
    /// </summary>
    public interface ILicVariables
    {
        string LicenseProductType_Extension { get; }

        string LicenseType_OnDemand { get; }

        string LicenseType_Standalone { get; }

        string LicenseType_PrivateServer { get; }

        string LicenseProductType_Transfer { get; }

        string LicenseProductType_Upgrade { get; }

        string LicenseProductType_License { get; }

        string LicenseProductType_Subscription { get; }

        string LicenseGeographicScope_SingleSite { get; }

        string LicenseUsage_Viewer { get; }

        string LicenseUsage_Commercial { get; }

        string LicenseUsage_Evaluation { get; }
    }
}
