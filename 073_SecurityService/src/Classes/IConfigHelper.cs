/*
 * Hands out database connections through IConfigHelper: the enterprise implementation delegates to
 * the shared AppsServerConfigWrapper instance, the cloud one builds a MySQL connection from the
 * "security" connection string, and ConfigWrapper picks which implementation callers get.
 */
using System;
using System.Data.Common;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using MySql.Data.MySqlClient;

namespace SecurityService.Classes
{
    public interface IConfigHelper
    {
        /// <summary>
        /// Source of the database connection for the configured engine; callers open and dispose it.
        /// </summary>
        DbConnection GetConnection();
    }

    public static class ConfigWrapper
    {
        /// <summary>
        /// Builds a new EnterpriseConfigHelper on every call; nothing here ever returns
        /// CloudConfigHelper.
        /// </summary>
        public static IConfigHelper Helper()
        {
            return new EnterpriseConfigHelper();
        }
    }

    public class EnterpriseConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }
    }

    public class CloudConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            // The connection string is read on each call, and the new connection comes back
            // unopened.
            return new MySqlConnection(MelnotroConfigurationManager.ConnectionStrings["security"].ConnectionString);
        }
    }

    public class Helper
    {
        internal static DateTime DateTimeUtcNow
        {
            get { return DateTime.UtcNow; }
        }

    }
}
