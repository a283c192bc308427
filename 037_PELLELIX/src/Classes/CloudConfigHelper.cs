using Melnotro.NetConfiguration;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace PELLELIX.Classes
{
    public class CloudConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            // Reads the connection string named "pellelix"; a new, unopened connection is returned on
            // every call.
            return new MySqlConnection(MelnotroConfigurationManager.ConnectionStrings["pellelix"].ConnectionString);
        }
    }
}
