/*
 * Keeps a registry of table names and their SQL queries, and resolves each table to a runtime
 * entity type. On first request the type is built through the injected factory and registered with
 * the process-wide DynamicTypeManager. Entity configuration objects are created by reflection.
 * Public instance property lists, with or without [Key] properties, are cached per type. A table
 * must be registered before its query is read or its type is first built, because looking up an
 * unknown name throws. The protected virtual Do methods hold the logic, so subclasses can replace
 * any step.
 */
namespace Melnotro.Synchronization.DynamicData
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Linq;
    using System.Reflection;

    public class DynamicDataModel : IDynamicDataModel
    {
        /// <summary>
        /// Maps each table name to the SQL query used to build its entity type; keys use the
        /// default case-sensitive string comparison.
        /// </summary>
        private readonly ConcurrentDictionary<string, string> tables = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// Keyed by entity type plus the includeKeyProperties flag, so the full list and the
        /// key-less list for one type are cached separately.
        /// </summary>
        private readonly ConcurrentDictionary<Tuple<Type, bool>, PropertyInfo[]> entityProperties = new ConcurrentDictionary<Tuple<Type, bool>, PropertyInfo[]>();

        private readonly ConcurrentDictionary<Type, PropertyInfo[]> entityKeyProperties = new ConcurrentDictionary<Type, PropertyInfo[]>();

        private readonly IDynamicEntityFactory entityFactory;

        /// <summary>
        /// Static, so type building is serialized across every DynamicDataModel instance, in line
        /// with the single shared DynamicTypeManager.
        /// </summary>
        private static readonly object typeRegistrationLock = new object();

        public DynamicDataModel(IDynamicEntityFactory entityFactory)
        {
            this.entityFactory = entityFactory;
        }

        public void RegisterTable(string tableName, string sqlQuery = null)
        {
            // A null, empty or whitespace query falls back to selecting every column, e.g. table
            // Orders gives SELECT * FROM Orders; the name is inserted as given, without quoting.
            if (string.IsNullOrWhiteSpace(sqlQuery))
            {
                sqlQuery = string.Format("SELECT * FROM {0}", tableName);
            }

            this.DoRegisterTable(tableName, sqlQuery);
        }

        public IEnumerable<string> Tables
        {
            get { return this.tables.Keys; }
        }

        public string GetSqlQuery(string tableName)
        {
            return this.DoGetSqlQuery(tableName);
        }

        public Type GetEntityType(DbContext context, string tableName)
        {
            return this.DoGetEntityType(context, tableName);
        }

        public object GetEntityTypeConfiguration(Type entityType)
        {
            return this.DoGetEntityTypeConfiguration(entityType);
        }

        public PropertyInfo[] GetEntityProperties(Type entityType, bool includeKeyProperties = true)
        {
            // Under concurrent first calls GetOrAdd may run the factory more than once, but only
            // one array is stored and returned to all callers.
            return this.entityProperties.GetOrAdd(
                new Tuple<Type, bool>(entityType, includeKeyProperties),
                key => this.DoGetEntityProperties(key.Item1, key.Item2));
        }

        public PropertyInfo[] GetEntityKeyProperties(Type entityType)
        {
            return this.entityKeyProperties.GetOrAdd(
            entityType,
            type => this.DoGetEntityKeyProperties(type));
        }

        protected virtual void DoRegisterTable(string tableName, string sqlQuery)
        {
            // The update delegate runs only when the name already exists, so registering a name
            // twice throws SyncException rather than replacing the stored query.
            this.tables.AddOrUpdate(
                tableName,
                sqlQuery,
                (key, value) =>
                {
                    throw new SyncException("Cannot register duplicate table: {0}", tableName);
                });
        }

        protected virtual string DoGetSqlQuery(string tableName)
        {
            // An unregistered name raises KeyNotFoundException from the dictionary indexer.
            return this.tables[tableName];
        }

        protected virtual Type DoGetEntityType(DbContext context, string tableName)
        {
            // The check and the build-and-register steps share one lock, so two threads cannot
            // both build and register a type for the same table.
            lock (typeRegistrationLock)
            {
                Type entityType;
                // A type already known to DynamicTypeManager is reused, and the SQL query is then
                // not read at all.
                if (DynamicTypeManager.Instance.Types.TryGetType(tableName, out entityType) == false)
                {
                    entityType = this.entityFactory.GetEntityTypeForSqlQuery(context, tableName, this.GetSqlQuery(tableName));
                    DynamicTypeManager.Instance.RegisterTypeAndCollections(tableName, entityType);
                }

                return entityType;
            }
        }

        protected virtual object DoGetEntityTypeConfiguration(Type entityType)
        {
            // The entity type exists only at run time, so the generic configuration class is
            // closed over it by reflection; Activator needs a public parameterless constructor.
            Type entityConfigurationType = typeof(DynamicEntityTypeConfiguration<>).MakeGenericType(entityType);
            return Activator.CreateInstance(entityConfigurationType);
        }

        protected virtual PropertyInfo[] DoGetEntityProperties(Type entityType, bool includeKeyProperties)
        {
            var entityProperties = entityType.GetProperties(BindingFlags.Instance | BindingFlags.Public);

            if (!includeKeyProperties)
            {
                entityProperties = entityProperties.Where(prop => !Attribute.IsDefined(prop, typeof(KeyAttribute))).ToArray();
            }

            return entityProperties;
        }

        protected virtual PropertyInfo[] DoGetEntityKeyProperties(Type entityType)
        {
            var entityKeyProperties = entityType
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(prop => Attribute.IsDefined(prop, typeof(KeyAttribute)))
                .OrderBy(
                    prop =>
                        {
                            // Keys are sorted by ColumnAttribute.Order, and a key without [Column]
                            // gets int.MaxValue and sorts last. Example: Id with Order 1 and Code
                            // without [Column] give Id, Code. OrderBy is stable, so ties keep
                            // their GetProperties order.
                            var attr = (ColumnAttribute)Attribute.GetCustomAttribute(prop, typeof(ColumnAttribute));
                             return attr == null ? int.MaxValue : attr.Order;
                        })
                .ToArray();

            return entityKeyProperties;
        }
    }
}
