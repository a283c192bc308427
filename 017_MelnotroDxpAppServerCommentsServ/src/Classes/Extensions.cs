/*
 * Maps an entity to its table, adding a schema only on Oracle, where the upper-cased configured
 * database user name is used: user "app" gives APP.COM_THREAD.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.CommentsService.Classes
{
    public static class Extensions
    {
        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName)
            where T : class
        {
            var db = AppsServerConfigWrapper.Instance.DbType;

            if (db == DatabaseType.Oracle)
                konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
            else 
                konfiguration.ToTable(tblName);
        }
    }
}
