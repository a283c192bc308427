/*
 * Builds a MySQL connection from the connection string named "sls" in the configuration, as one
 * source of connections for the lock data context.
 */
using System.Data.Common;
using Melnotro.NetConfiguration;
using MySql.Data.MySqlClient;

namespace Melnotro.DxpAppServer.SimpleLockService.Classes
{
    public class CloudConfigHelper : IConfigHelper
    {
        #region IConfigHelper implementation
        public DbConnection GetConnection()
        {
            return new MySqlConnection(MelnotroConfigurationManager.ConnectionStrings["sls"].ConnectionString);
        }
        #endregion
    }
}
