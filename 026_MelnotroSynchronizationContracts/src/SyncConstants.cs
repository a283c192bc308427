/*
 * Shared names: the SOAP header namespace, a version column name and a license feature name.
 */
namespace Melnotro.Synchronization.Contracts
{
    public sealed class SyncConstants
    {
        public const string SoapNamespace = "http://Melnotro.Synchronization";

        public const string SyncVersionColumnName = "SYNCVERSION";

        public const string LicenseFeatureName = "Melnotro_Vault_Master_Slave_Replication";
    }
}
