/*
 * Generates Firebird SQL for the batch operations of BaseDataBatchManager and renders .NET values
 * as Firebird literals. Insert, update and merge build one statement per entity from the data
 * model's property lists. ExecuteBatch then groups these statements into an EXECUTE BLOCK or runs
 * them one by one with binary parameters. The two delete operations build and execute their
 * statements directly.
 */
using System;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace Melnotro.Synchronization.DynamicData.Batch
{
    internal sealed class FirebirdDataBatchManager : BaseDataBatchManager
    {
        public FirebirdDataBatchManager(IDynamicDataModel dataModel, DbConnection connection)
            : base(dataModel, connection)
        {
            // Rejects any non-Firebird connection, after the base constructor has already stored
            // it.
            if (!(connection is FirebirdSql.Data.FirebirdClient.FbConnection))
            {
                throw new SyncException("Wrong connection type '{0}'.", connection.GetType().Name);
            }
        }

        protected override Int32 DoInsert<T>(System.Collections.Generic.IEnumerable<T> entities)
        {
            var properties = DataModel.GetEntityProperties(typeof(T), true);

            String columnNames = String.Join(", ", properties.Select(property => GetColumnName(property)));
            // The column list is fixed once per call and each entity fills only the VALUES part,
            // e.g. INSERT INTO Item ("Id", "Name") VALUES (1, 'a');
            String sqlTemplate = String.Format("INSERT INTO {0} ({1})", typeof(T).Name, columnNames)
                + " VALUES ({0});";

            return ExecuteBatch(entities, (entity, command) =>
            {
                var values = properties.Select(property => GetColumnValue(property, entity, command));

                return String.Format(sqlTemplate, String.Join(", ", values));
            });
        }

        protected override Int32 DoUpdate<T>(System.Collections.Generic.IEnumerable<T> entities)
        {
            var keyProperties = DataModel.GetEntityKeyProperties(typeof(T));
            var nonKeyProperties = DataModel.GetEntityProperties(typeof(T), false);

            // Non-key properties go into SET, and key properties go into WHERE joined with AND,
            // e.g. UPDATE Item SET "Name" = 'b' WHERE "Id" = 1;
            String sqlTemplate = "UPDATE " + typeof(T).Name + " SET {0} WHERE {1};";

            return ExecuteBatch(entities, (entity, command) =>
            {
                var setValues = nonKeyProperties.Select(property => String.Format("{0} = {1}", GetColumnName(property), GetColumnValue(property, entity, command)));
                var whereValues = keyProperties.Select(property => String.Format("{0} = {1}", GetColumnName(property), GetColumnValue(property, entity, command)));

                return String.Format(sqlTemplate, String.Join(", ", setValues), String.Join(" AND ", whereValues));
            });
        }

        protected override Int32 DoMerge<T>(System.Collections.Generic.IEnumerable<T> entities)
        {
            var properties = DataModel.GetEntityProperties(typeof(T), true);

            String selectColumns = String.Join(", ", properties.Select(property => GetColumnName(property)));
            // Without a MATCHING clause, Firebird's UPDATE OR INSERT matches existing rows by the
            // table's primary key.
            String sqlTemplate = String.Format("UPDATE OR INSERT INTO {0} ({1})", typeof(T).Name, selectColumns)
                + " VALUES ({0});";

            return ExecuteBatch(entities, (entity, command) =>
            {
                var values = properties.Select(property => GetColumnValue(property, entity, command));

                return String.Format(sqlTemplate, String.Join(", ", values));
            });
        }

        /// <summary>
        /// All ids of the batch go into one DELETE whose conditions are joined by OR. Values pair
        /// with key properties by position: keys A and B with ids [1, 2] and [3, 4] give DELETE
        /// FROM T WHERE ("A" = 1 AND "B" = 2) OR ("A" = 3 AND "B" = 4);
        /// </summary>
        protected override Int32 DoDeleteById<T>(System.Collections.Generic.IEnumerable<Object[]> entityIds)
        {
            var entityCount = 0;
            var keyProperties = DataModel.GetEntityKeyProperties(typeof(T));

            var command = Connection.CreateCommand();
            command.CommandText = String.Format(
                "DELETE FROM {0} WHERE {1};",
                typeof(T).Name,
                String.Join(" OR ", entityIds.Select((entityId) =>
                {
                    // Counted inside the lazy Select. String.Join enumerates that Select fully
                    // before the command runs, so the total is complete when returned.
                    entityCount++;

                    return "(" + String.Join(" AND ", keyProperties.Select((property, index) => String.Format("{0} = {1}", GetColumnName(property), ObjectToSqlValue(entityId[index])))) + ")";
                }))
            );

            ExecuteDbCommand(command);

            return entityCount;
        }

        protected override void DoDeleteAll<T>()
        {
            var command = Connection.CreateCommand();
            command.CommandText = String.Format("DELETE FROM {0};", typeof(T).Name);

            ExecuteDbCommand(command);
        }

        protected override string GetBlockBeginSql()
        {
            return "EXECUTE BLOCK AS BEGIN";
        }

        protected override string GetBlockEndSql()
        {
            return "END";
        }

        protected override string ObjectToSqlValue(object obj)
        {
            if (obj == null)
            {
                return "NULL";
            }

            Type type = obj.GetType();

            if (type == typeof(String))
            {
                // Single quotes are doubled so the text stays one literal, e.g. it's becomes
                // 'it''s'.
                return String.Format("'{0}'", ((String)obj).Replace("'", "''"));
            }
            else if (type == typeof(DateTime) || type == typeof(DateTime?))
            {
                // A fixed pattern with millisecond precision that does not depend on the current
                // culture.
                return String.Format("'{0}'", ((DateTime)obj).ToString("yyyy-MM-dd HH:mm:ss.fff"));
            }
            else if (type == typeof(Byte[]))
            {
                // Bytes become a hex literal, e.g. {0x0A, 0xFF} gives X'0AFF'.
                return "X'" + BitConverter.ToString((Byte[])obj).Replace("-", "") + "'";
            }
            else
            {
                // The invariant culture keeps a decimal point, e.g. 1.5 stays 1.5 and not 1,5.
                return Convert.ToString(obj, CultureInfo.InvariantCulture);
            }
        }
    }
}
