/*
 * Maps an entity type to its table, and adds a schema qualifier only when the configured database
 * is Oracle.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.SimpleLockService.Classes
{
    public static class Extensions
    {
        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            DatabaseType dbType;
            switch (dbType = AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Oracle:
                    // On Oracle the schema is the configured database user name in upper case, so
                    // user "sls" yields table SLS.SLS_LOCKS.
                    konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
                    break;
                default:
                    konfiguration.ToTable(tblName);
                    break;
            }
        }
    }
}
