using System.Data.Common;
using System.Data.Entity;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsCommon.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.TasksPlugin.Data
{
    /// <summary>
    /// Provide access to the tasks plugin database
    /// </summary>
    public class DataContext : BaseDbContext
    {
        /// <summary>
        /// Initialize the database to be accessed by this plugin
        /// </summary>
        /// <param name="connection">a valid database connection</param>
        public DataContext(DbConnection connection)
            : base(connection)
        {
            // Passing null turns off database creation and migration for this context type, so the
            // existing schema is used as it is. The setting applies to every DataContext instance.
            Database.SetInitializer<DataContext>(null);
        }
    }
}
