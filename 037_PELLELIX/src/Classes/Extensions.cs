/*
 * Maps an entity type to its table name. Under Oracle, the table is placed in the schema named by
 * the upper-cased configured DbUserName; for every other database type, the default schema is
 * used.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace PELLELIX.Classes
{
    public static class Extensions
    {
        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            var databaseType = AppsServerConfigWrapper.Instance.DbType;
            if (databaseType == DatabaseType.Oracle)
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
