/*
 * Adds an Entity Framework mapping helper that maps an entity to a table; on Oracle it also puts
 * the table in the schema of the configured database user.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.VCSManagement.Classes
{
    public static class Extensions
    {
        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            var dbType = AppsServerConfigWrapper.Instance.DbType;
            // Oracle stores unquoted schema names in upper case, so the configured user name is
            // upper-cased to match its schema.
            if (dbType == DatabaseType.Oracle)
                konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
            else
                konfiguration.ToTable(tblName);            
        }
    }
}
