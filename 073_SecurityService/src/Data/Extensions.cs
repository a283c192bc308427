/*
 * Maps an entity type to a table whose schema depends on the configured database type: on Oracle
 * the table is qualified with the configured database user name in upper case, and on any other
 * type it is left in the provider's default schema.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace SecurityService.Data
{
    public static class Extensions
    {
        public static void MapTableExt<T>(this EntityTypeConfiguration<T> configuration, string tblName)
             where T : class
        {
            DatabaseType t = AppsServerConfigWrapper.Instance.DbType;
            if (t == DatabaseType.Oracle)
            {
                configuration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
            }
            else
            {
                configuration.ToTable(tblName);
            }
        }
    }

}
