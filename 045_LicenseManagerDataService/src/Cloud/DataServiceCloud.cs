/*
 * Supplies DataServiceBase with a MySQL-backed entities context. It reads the "licenses"
 * connection string from the configuration manager and creates a new context on every call.
 */
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using MySql.Data.MySqlClient;

namespace LicenseManager.DataService.Cloud
{
    public sealed class DataServiceCloud : DataServiceBase
    {
        public override LicensesEntities CreateEntities()
        {
            var connectionString = MelnotroConfigurationManager.ConnectionStrings["licenses"].ConnectionString;
            var mySqlConnection = new MySqlConnection(connectionString);
            // The connection is passed in unopened, and each context is new, so whoever calls
            // CreateEntities disposes it.
            return new LicensesDBContextMySql(mySqlConnection);
        }
    }
}
