/*
 * Configuration source that opens MySQL connections from a named connection string and reads the
 * version-control flag from app settings.
 */
using System;
using System.Configuration;
using System.Data.Common;
using MySql.Data.MySqlClient;
using Melnotro.NetConfiguration;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config
{
    public class CloudConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            return new MySqlConnection(MelnotroConfigurationManager.ConnectionStrings[ConnectionName()].ConnectionString);
        }

        public bool UseVCS
        {
            get
            {
                var useVcs = ConfigurationManager.AppSettings["UseVCS"];
                // A missing or blank setting means true. Any other value must parse as a boolean,
                // or bool.Parse throws.
                return String.IsNullOrWhiteSpace(useVcs) || bool.Parse(useVcs);
            }
        }

        private string ConnectionName()
        {
            var conName = ConfigurationManager.AppSettings["DbConnectionName"];
            // Uses the connection name "projects" when DbConnectionName is unset or blank.
            return !string.IsNullOrWhiteSpace(conName) ? conName : "projects";
        }
    }
}
