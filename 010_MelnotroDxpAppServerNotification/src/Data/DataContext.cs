/*
 * Entity Framework context over a supplied connection; the null initializer stops EF from creating
 * or checking the database schema.
 */
using System.Data.Common;
using System.Data.Entity;
using Melnotro.DxpAppServer.NotificationsCommon.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.ProjectsPlugin.Data
{
    public class DataContext : BaseDbContext
    {
        public DataContext(DbConnection connection)
            : base(connection)
        {
            Database.SetInitializer<DataContext>(null);
        }
    }
}
