/*
 * Entity Framework context over a supplied connection, exposing DssData rows mapped by DssDataMap.
 */
using System.Data.Entity;
using System.Data.Common;

namespace Melnotro.DXPAppsServer.DataStorageService
{
  public class DataContext : DbContext
  {
    /// <summary>
    /// Passing true makes disposing the context also dispose the connection.
    /// </summary>
    public DataContext(DbConnection connection) : base(connection, true)
    {
      this.Configuration.ProxyCreationEnabled = false;
      // A null initializer means EF never creates or checks the schema, so the table must already
      // exist.
      Database.SetInitializer<DataContext>(null);
    }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
      base.OnModelCreating(modelBuilder);

      modelBuilder.Configurations.Add(new DssDataMap());
    }

    // DataModel
    public DbSet<DssData> DssDataSet { get; set; }
  }
}
