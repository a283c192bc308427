/*
 * Returns a new, unopened MySQL connection built from the "SearchTemplates" connection string in
 * the configuration; closing and disposing it is left to the caller.
 */
using System.Data.Common;
using Melnotro.NetConfiguration;
using MySql.Data.MySqlClient;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers
{
    public class CloudConfigHelper : IConfigHelper
    {
        #region Public Methods

        public DbConnection GetConnection()
        {
            var connectString = new MySqlConnection(MelnotroConfigurationManager.ConnectionStrings["SearchTemplates"].ConnectionString);
            return connectString;
        }

        #endregion Public Methods
    }
}
