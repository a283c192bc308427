/*
 * Declares how tables are registered with SQL queries, how they map to runtime entity types and
 * configuration objects, and how an entity type's public and key properties are read.
 */
namespace Melnotro.Synchronization.DynamicData
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Reflection;

    public interface IDynamicDataModel
    {
        void RegisterTable(string tableName, string sqlQuery = null);
        IEnumerable<string> Tables { get; }

        string GetSqlQuery(string tableName);

        Type GetEntityType(DbContext context, string tableName);
        object GetEntityTypeConfiguration(Type entityType);
        
        PropertyInfo[] GetEntityProperties(Type entityType, bool includeKeyProperties = true);
        PropertyInfo[] GetEntityKeyProperties(Type entityType);
    }
}
