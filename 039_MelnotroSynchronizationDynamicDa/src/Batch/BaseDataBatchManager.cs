/*
 * Runs batch insert, update, merge and delete of dynamic entities over one database connection,
 * with the dialect-specific SQL supplied by subclasses. Each public operation starts a timed
 * result, works inside connection.EnsureOpen, splits its input with ForEachBatch, hands each chunk
 * to an abstract Do* method and reports the summed count. Subclasses build the SQL for each entity
 * through ExecuteBatch. ExecuteBatch either joins all statements into one block or, when the
 * entity type has Byte[] properties, runs them one at a time with named binary parameters.
 * GetColumnName, GetColumnValue and the parameter-name helpers share one naming scheme, so the SQL
 * text and the parameters match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Reflection;
using NLog;

namespace Melnotro.Synchronization.DynamicData.Batch
{
    internal abstract class BaseDataBatchManager : IDataBatchManager
    {
        private const string ParameterPrefix = "P_";
        /// <summary>
        /// Builds parameter names for each row: name "Photo" with index 3 gives "Photo_3", which
        /// GetParameterName then turns into "P_Photo_3".
        /// </summary>
        private const string IndexedParameterNameFormat = "{0}_{1}";

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private IDynamicDataModel dataModel;
        private DbConnection connection;

        #region Abstract Methods

        protected abstract Int32 DoInsert<T>(IEnumerable<T> entities) where T : BaseDynamicType;
        protected abstract Int32 DoUpdate<T>(IEnumerable<T> entities) where T : BaseDynamicType;
        protected abstract Int32 DoMerge<T>(IEnumerable<T> entities) where T : BaseDynamicType;
        protected abstract Int32 DoDeleteById<T>(IEnumerable<Object[]> entityIds) where T : BaseDynamicType;
        protected abstract void DoDeleteAll<T>() where T : BaseDynamicType;

        protected abstract String GetBlockBeginSql();
        protected abstract String GetBlockEndSql();

        protected abstract String ObjectToSqlValue(Object obj);

        #endregion

        #region IDataBatchManager Implementation

        public BaseDataBatchManager(IDynamicDataModel dataModel, DbConnection connection)
        {
            this.dataModel = dataModel;
            this.connection = connection;
        }

        /// <summary>
        /// The result is created first, which starts its stopwatch, so the reported speed covers
        /// opening the connection and every batch. The count is the sum of what DoInsert returns
        /// for each batch, not a count taken here.
        /// </summary>
        public IBatchOperationResult Insert<T>(IEnumerable<T> entities) where T : BaseDynamicType
        {
            BatchOperationResult result = new BatchOperationResult();
            int entityCount = 0;

            connection.EnsureOpen(() =>
            {
                entityCount = entities.ForEachBatch((batch) => { return DoInsert<T>(batch); });
            });

            return result.Done(entityCount);
        }

        public IBatchOperationResult Update<T>(IEnumerable<T> entities) where T : BaseDynamicType
        {
            BatchOperationResult result = new BatchOperationResult();
            int entityCount = 0;

            connection.EnsureOpen(() =>
            {
                entityCount = entities.ForEachBatch((batch) => { return DoUpdate<T>(batch); });
            });

            return result.Done(entityCount);
        }

        public IBatchOperationResult Merge<T>(IEnumerable<T> entities) where T : BaseDynamicType
        {
            BatchOperationResult result = new BatchOperationResult();
            int entityCount = 0;

            connection.EnsureOpen(() =>
            {
                entityCount = entities.ForEachBatch((batch) => { return DoMerge<T>(batch); });
            });

            return result.Done(entityCount);
        }

        public IBatchOperationResult Delete<T>(IEnumerable<T> entities) where T : BaseDynamicType
        {
            BatchOperationResult result = new BatchOperationResult();
            int entityCount = 0;

            // Key properties are looked up once per call. Each entity then becomes an array of key
            // values in this order, which DoDeleteById pairs with the same key properties by
            // index.
            PropertyInfo[] keyProperties = dataModel.GetEntityKeyProperties(typeof(T));

            connection.EnsureOpen(() =>
            {
                entityCount = entities.ForEachBatch((batch) => { 
                    return DoDeleteById<T>(batch.Select((entity) =>
                    {
                        return keyProperties.GetValuesFromObject(entity);
                    }));
                });
            });

            return result.Done(entityCount);
        }

        /// <summary>
        /// Each Object[] must hold its key values in the order GetEntityKeyProperties returns,
        /// because implementations match them by position.
        /// </summary>
        public IBatchOperationResult DeleteById<T>(IEnumerable<Object[]> entityIds) where T : BaseDynamicType
        {
            BatchOperationResult result = new BatchOperationResult();
            int entityCount = 0;

            connection.EnsureOpen(() =>
            {
                entityCount = entityIds.ForEachBatch((batch) => { return DoDeleteById<T>(batch); });
            });

            return result.Done(entityCount);
        }

        public void DeleteAll<T>() where T : BaseDynamicType
        {
            connection.EnsureOpen(() =>
            {
                DoDeleteAll<T>();
            });
        }

        #endregion

        protected DbConnection Connection
        {
            get { return connection; }
        }

        protected IDynamicDataModel DataModel
        {
            get { return dataModel; }
        }

        protected Int32 ExecuteBatch<T>(IEnumerable<T> entities, Func<T, DbCommand, String> getSqlStatement)
        {
            return ExecuteBatch(entities, (command, name, type) => CreateDbParameter(command, name, type), getSqlStatement);
        }

        /// <summary>
        /// If any property of T is Byte[], one Binary parameter per such property is created up
        /// front on a single shared command. Each entity's SQL is then executed on its own, with
        /// GetColumnValue overwriting the parameter values. Otherwise every statement is gathered
        /// between GetBlockBeginSql and GetBlockEndSql and sent as one command. getSqlStatement
        /// receives the command so it can bind values. The method returns the number of entities
        /// enumerated.
        /// </summary>
        protected Int32 ExecuteBatch<T>(IEnumerable<T> entities, Action<DbCommand, String, DbType> createDbParameter, Func<T, DbCommand, String> getSqlStatement)
        {
            Int32 count = 0;
            DbCommand command = CreateDbCommand();
            StringBuilder batchSql = new StringBuilder();

            PropertyInfo[] properties = DataModel.GetEntityProperties(typeof(T), true);
            // The path is chosen from the declared property types, not from the values, so an
            // entity type whose Byte[] is null still runs statement by statement.
            bool isBlobEntity = properties.Any((property) => { return property.PropertyType == typeof(Byte[]); });

            if (isBlobEntity)
            {
                foreach (PropertyInfo property in properties)
                {
                    if (property.PropertyType == typeof(Byte[]))
                    {
                        createDbParameter(command, property.Name, DbType.Binary);
                    }
                }
            }
            else
            {
                batchSql.AppendLine(GetBlockBeginSql());
            }

            foreach (T entity in entities)
            {
                // Counted before execution. A failing statement throws SyncException out of
                // ExecuteDbCommand, so no partial count is returned.
                count++;

                String sql = getSqlStatement(entity, command);

                if (isBlobEntity)
                {
                    command.CommandText = sql;
                    ExecuteDbCommand(command);
                }
                else
                {
                    // Statements inside a block need separators: "DELETE FROM X" becomes "DELETE
                    // FROM X;", while text already ending in ";" is kept as it is.
                    batchSql.AppendLine(AppendSqlTerminator(sql));
                }
            }

            // With no entities, a block holding only the begin and end SQL is still executed.
            if (!isBlobEntity)
            {
                batchSql.AppendLine(GetBlockEndSql());

                command.CommandText = batchSql.ToString();
                ExecuteDbCommand(command);
            }

            return count;
        }

        #region Helper Methods

        protected virtual DbCommand CreateDbCommand()
        {
            return Connection.CreateCommand();
        }

        /// <summary>
        /// The parameter gets the "P_" name without the command prefix. GetColumnValue adds that
        /// prefix only in the SQL text.
        /// </summary>
        protected virtual DbParameter CreateDbParameter(DbCommand command, String name, DbType type)
        {
            DbParameter parameter = command.CreateParameter();

            parameter.ParameterName = GetParameterName(name);
            parameter.DbType = type;

            command.Parameters.Add(parameter);

            return parameter;
        }

        protected DbParameter CreateDbParameter(DbCommand command, String name, DbType type, UInt32 index)
        {
            return CreateDbParameter(command, GetIndexedParameterName(name, index), type);
        }

        protected virtual String CommandParameterNamePrefix
        {
            get { return "@"; }
        }

        /// <summary>
        /// A failure is rethrown as SyncException whose message is the provider message followed by
        /// the command text, with the original exception kept as the inner exception.
        /// </summary>
        protected void ExecuteDbCommand(DbCommand command)
        {
            logger.Trace("ExecuteDbCommand: {0}", command.CommandText);

            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new SyncException(String.Format("{0}\r\nCommand: {1}", e.Message, command.CommandText), e);
            }
        }        

        /// <summary>
        /// Wrapping the name in double quotes makes the identifier match with its exact case, e.g.
        /// Name becomes "Name".
        /// </summary>
        protected virtual String GetColumnName(String name)
        {
            return String.Format("\"{0}\"", name);
        }

        protected String GetColumnName(PropertyInfo property)
        {
            return GetColumnName(property.Name);
        }
        
        protected virtual String GetColumnValue(String name, Object value, DbCommand command)
        {
            if (value != null && value.GetType() == typeof(Byte[]))
            {
                DbParameter parameter = command.Parameters[GetParameterName(name)];
                parameter.Value = value;

                return CommandParameterNamePrefix + parameter.ParameterName;
            }
            else
            {
                return ObjectToSqlValue(value);
            }
        }
        
        protected String GetColumnValue<T>(PropertyInfo property, T entity, DbCommand command) where T : BaseDynamicType
        {
            Object value = property.GetValue(entity, null);

            return GetColumnValue(property.Name, value, command);
        }

        /// <summary>
        /// The indexed name, e.g. "Photo_1", selects the parameter "P_Photo_1", so that parameter
        /// must have been created with the indexed CreateDbParameter overload.
        /// </summary>
        protected String GetColumnValue<T>(PropertyInfo property, T entity, DbCommand command, UInt32 index) where T : BaseDynamicType
        {
            Object value = property.GetValue(entity, null);

            return GetColumnValue(GetIndexedParameterName(property.Name, index), value, command);
        }

        protected virtual String GetParameterName(String name)
        {
            return ParameterPrefix + name;
        }

        protected virtual String GetIndexedParameterName(String name, UInt32 index)
        {
            return String.Format(IndexedParameterNameFormat, name, index);
        }

        private String AppendSqlTerminator(String sql)
        {
            return sql.EndsWith(";") ? sql : sql + ";";
        }        

        #endregion
    }
}
