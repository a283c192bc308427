/*
 * Provides an Entity Framework context whose entity sets come from the data model at run time. The
 * constructor registers one DbSet per table name, and OnModelCreating adds the model's
 * configuration for each registered set's element type.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;

#endregion

namespace Melnotro.Synchronization.DynamicData
{
  public class DynamicDbContext : DbContext
  {
    private readonly IDynamicDataModel dataModel;

    public DynamicDbContext(IDynamicDataModel dataModel, DbConnection connection)
      : this(dataModel, connection, true)
    {
    }

    private readonly Dictionary<string, DbSet> dataSets = new Dictionary<string, DbSet>();

    public DynamicDbContext(IDynamicDataModel dataModel, DbConnection connection, bool contextOwnsConnection)
      : base(connection, contextOwnsConnection)
    {
      this.dataModel = dataModel;

      // A null initializer stops EF from creating or checking the database for this context type;
      // with proxies and lazy loading off, queries return plain instances of the generated entity
      // types.
      Database.SetInitializer<DynamicDbContext>(null);
      Configuration.ProxyCreationEnabled = false;
      Configuration.LazyLoadingEnabled = false;

      foreach (var tableName in dataModel.Tables)
        RegisterDataSet(tableName);
    }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
      base.OnModelCreating(modelBuilder);
      // Casting to dynamic lets the runtime choose the generic Add overload that matches the
      // configuration's actual type, which is not known at compile time.
      foreach (var dbSet in DataSets)
        modelBuilder.Configurations.Add((dynamic)GetEntityTypeConfiguration(dbSet.ElementType));
    }

    protected DbSet Set(string tableName)
    {
      var entityType = dataModel.GetEntityType(this, tableName);
      return base.Set(entityType);
    }

    protected object GetEntityTypeConfiguration(string tableName)
    {
      var entityType = dataModel.GetEntityType(this, tableName);
      return GetEntityTypeConfiguration(entityType);
    }

    protected object GetEntityTypeConfiguration(Type entityType)
    {
      return dataModel.GetEntityTypeConfiguration(entityType);
    }

    protected void RegisterDataSet(string dataSetTable)
    {
      // A repeated table name overwrites the earlier entry.
      dataSets[dataSetTable] = Set(dataSetTable);
    }

    public IEnumerable<DbSet> DataSets
    {
      get { return dataSets.Values; }
    }

    public Dictionary<string, DbSet> DataSet
    {
      get { return dataSets; }
    }

    public IDynamicDataModel DataModel
    {
      get { return dataModel; }
    }
  }
}
