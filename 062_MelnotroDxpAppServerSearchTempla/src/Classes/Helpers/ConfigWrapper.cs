/*
 * Returns a new EnterpriseConfigHelper on every call, so each data context in these helpers gets
 * its connection that way.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using MySql.Data.MySqlClient;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers
{
    public static class ConfigWrapper
    {
        #region Public Methods

        public static IConfigHelper Helper()
        {
            return new EnterpriseConfigHelper();
        }

        #endregion Public Methods
    }
}
