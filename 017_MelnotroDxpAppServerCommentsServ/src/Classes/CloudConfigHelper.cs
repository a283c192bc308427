/*
 * Builds a MySQL connection from the "comments" connection string and hands it back unopened for
 * the caller to use.
 */
using System.Data.Common;
using Melnotro.NetConfiguration;
using MySql.Data.MySqlClient;

namespace Melnotro.DxpAppServer.CommentsService.Classes
{
    public class CloudConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            var cs = MelnotroConfigurationManager.ConnectionStrings["comments"].ConnectionString;
            return new MySqlConnection(cs);
        }
    }
}
