/*
 * Entity Framework context for this plugin's notification tables, opened on a connection the
 * caller supplies.
 */
using System.Data.Common;
using System.Data.Entity;
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsCommon.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.LicensesPlugin.Data
{
    public class DataContext : BaseDbContext
    {
        public DataContext(DbConnection connection)
            : base(connection)
        {
            // A null initializer turns off Entity Framework's database initialization for this
            // context, so the schema is neither created nor checked against the model.
            Database.SetInitializer<DataContext>(null);
        }
    }
}
