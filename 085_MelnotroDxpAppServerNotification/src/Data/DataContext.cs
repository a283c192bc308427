/*
 * Database context over a connection supplied by the caller. Passing null to SetInitializer stops
 * Entity Framework from creating or checking the database on first use.
 */
using System.Data.Common;
using System.Data.Entity;

// ReSharper disable once CheckNamespace
namespace Melnotro.DxpAppServer.NotificationsService.Data
{
    public class DataContext : Melnotro.DxpAppServer.NotificationsCommon.Data.BaseDbContext
    {
        public DataContext(DbConnection connection)
            : base(connection)
        {
            Database.SetInitializer<DataContext>(null);
        }
    }
}
