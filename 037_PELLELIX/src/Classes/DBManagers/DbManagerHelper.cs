/*
 * Chooses the database manager from the configured DbType: Oracle yields OracleManager, and every
 * other type falls back to FirebirdManager.
 */
using System.Data.Common;

using Melnotro.NetConfiguration.Classes;

namespace PELLELIX.Classes.DBManagers
{
    public static class DbManagerHelper
    {
        public static IDbManager GetManager()
        {
            DatabaseType databaseType = AppsServerConfigWrapper.Instance.DbType;

            if (databaseType == DatabaseType.Oracle)
            {
                return new OracleManager();
            }

            return new FirebirdManager();
        }
    }
}
