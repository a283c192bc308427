namespace Melnotro.NetConfiguration.Constants
{
    /// <summary>
    /// Names of the LocalVault.ini sections the App Server reads.
    /// </summary>
    public static class ConfigSections
    {
        public const string General = "General";
        public const string Database = "Database";
        public const string Services = "Services";
        public const string SyncAgent = "SyncAgent";
        public const string Products = "Products";
    }
}
