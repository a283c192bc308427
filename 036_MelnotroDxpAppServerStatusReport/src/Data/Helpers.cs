/*
 * Supplies the configured database connection and a table-mapping extension. For Oracle, tables
 * are placed under a schema named after the upper-cased database user, for example user "vault"
 * gives schema "VAULT".
 */
using System.Data.Common;
using System.Data.Entity.ModelConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Data
{
    public static class Helpers
    {
        public static DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }

        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            DatabaseType dType = AppsServerConfigWrapper.Instance.DbType;
            if (dType == DatabaseType.Oracle)
            {
                konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
            }
            else
            {
                konfiguration.ToTable(tblName);
            }
        }
    }
}
