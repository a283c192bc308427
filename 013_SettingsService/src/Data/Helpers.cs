/*
 * Opens database connections from the shared configuration and places mapped tables in the right
 * schema for the configured database type.
 */
using System.Data.Common;
using System.Data.Entity.ModelConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace SettingsService.Data
{
    public static class Helpers
    {
        public static DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }

        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Oracle:
                    // On Oracle the table is qualified by the upper-cased DB user name, so user
                    // vault maps to VAULT.SYS_SETTINGS.
                    konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
                    break;
                default:
                    konfiguration.ToTable(tblName);
                    break;
            }
        }
    }
}
