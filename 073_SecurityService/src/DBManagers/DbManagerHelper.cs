/*
 * Picks the database manager from the configured database type: Oracle gets OracleManager, and
 * every other type falls back to FirebirdManager.
 */
using Melnotro.NetConfiguration.Classes;

namespace SecurityService.DBManagers
{
  public static class DbManagerHelper
  {
    public static IDbManager GetManager()
    {
      switch (AppsServerConfigWrapper.Instance.DbType)
      {
        case DatabaseType.Oracle:
          return new OracleManager();

        default:
          return new FirebirdManager();
      }
    }
  }
}
