/*
 * Supplies database connections from the shared application configuration and picks the table
 * schema for entity mappings according to the database type.
 */
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using Melnotro.NetConfiguration.Classes;
using System.Data.Entity.ModelConfiguration;

namespace PlmSyncService.Data
{
    public static class Helpers
    {
        public static DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }

        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            var dbType = AppsServerConfigWrapper.Instance.DbType;
            DatabaseType oracle = DatabaseType.Oracle;

            // On Oracle, the schema is the upper-cased configured user, e.g. plm gives
            // PLM.PLM_DATA; elsewhere the default schema applies.
            if (dbType == oracle)
                konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
            else
                konfiguration.ToTable(tblName);
        }
    }
}
