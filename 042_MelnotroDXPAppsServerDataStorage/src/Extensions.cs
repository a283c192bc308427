using System.Data.Entity.ModelConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DXPAppsServer.DataStorageService
{
    public static class Extensions
    {
        /// <summary>
        /// Wenn die "Datenbank-Software" ein Oracle ist, werden die Tabellen mit dem aktuellen
        /// Benutzhernamen als Schema angelegt. Andernfalls ist der EntityFramework dafür "verantwortlich"
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="konfiguration"></param>
        /// <param name="tblName"></param>
        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {

            // EF builds the model once per application domain, so a DbType change only applies
            // after a restart.
            DatabaseType dbType = AppsServerConfigWrapper.Instance.DbType;
            if (dbType == DatabaseType.Oracle)
            {
                // The schema is the configured database user name in upper case, matching how
                // Oracle stores unquoted user names.
                konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
            }
            else
            {
                // The schema is left to the provider's default.
                konfiguration.ToTable(tblName);
            }
        }
    }
}
