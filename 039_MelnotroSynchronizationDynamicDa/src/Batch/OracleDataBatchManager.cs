/*
 * Generates Oracle SQL that inserts, updates, merges and deletes entities, using each entity
 * type's name as the table name. The insert, update and merge methods build a SQL template once
 * from the data model's property lists. They then give ExecuteBatch a callback that fills the
 * template for each entity, with GetColumnValue supplying each value expression against the shared
 * command. Deletes run as a single statement through ExecuteDbCommand. Literals are rendered by
 * ObjectToSqlValue, parameters bind by name with a ':' prefix, and BEGIN and END; delimit a PL/SQL
 * anonymous block.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using Oracle.DataAccess.Client;

#endregion

namespace Melnotro.Synchronization.DynamicData.Batch
{
  internal sealed class OracleDataBatchManager : BaseDataBatchManager
  {
    public OracleDataBatchManager(IDynamicDataModel dataModel, DbConnection connection)
      : base(dataModel, connection)
    {
      // The Oracle-specific casts in CreateDbCommand and CreateDbParameter rely on the Oracle
      // provider, so any other connection type is rejected up front.
      if (connection is OracleConnection == false)
        throw new SyncException("Wrong connection type '{0}'.", connection.GetType().Name);
    }

    protected override DbCommand CreateDbCommand()
    {
      var command = (OracleCommand)base.CreateDbCommand();
      // ODP.NET binds parameters by position unless BindByName is set, so without it parameters
      // listed out of order in the text would receive the wrong values.
      command.BindByName = true;
      return command;
    }

    protected override DbParameter CreateDbParameter(DbCommand command, string name, DbType type)
    {
      var parameter = (OracleParameter)base.CreateDbParameter(command, name, type);

      if (type == DbType.Binary)
        parameter.OracleDbType = OracleDbType.Blob;

      return parameter;
    }

    protected override string CommandParameterNamePrefix
    {
      get { return ":"; }
    }

    protected override int DoInsert<T>(IEnumerable<T> entities)
    {
      var entityProperties = DataModel.GetEntityProperties(typeof(T), true);
      
      var columnsSql = string.Join(", ", entityProperties.Select(property => GetColumnName(property)));
      // The column list is fixed once, and the remaining {0} is filled per entity; for type T with
      // columns ID and NAME the template is "INSERT INTO T (ID, NAME) VALUES ({0})".
      var sqlTemplate = string.Format("INSERT INTO {0} ({1})", typeof(T).Name, columnsSql) + 
                        " VALUES ({0})";
      
      return ExecuteBatch(entities, (entity, command) =>
      {
        var values = entityProperties.Select(property => GetColumnValue(property, entity, command));

        return string.Format(sqlTemplate, string.Join(", ", values));
      });
    }
    
    protected override int DoUpdate<T>(IEnumerable<T> entities)
    {
      var entityKeyProperties = DataModel.GetEntityKeyProperties(typeof(T));
      var entityNonKeyProperties = DataModel.GetEntityProperties(typeof(T), false);

      var sqlTemplate = "UPDATE " + typeof(T).Name + " SET {0} WHERE {1}";

      return ExecuteBatch(entities, (entity, command) =>
      {
        var values = entityNonKeyProperties.Select(property => string.Format("{0} = {1}", GetColumnName(property), GetColumnValue(property, entity, command)));
        var where = entityKeyProperties.Select(property => string.Format("{0} = {1}", GetColumnName(property), GetColumnValue(property, entity, command)));

        return string.Format(sqlTemplate, string.Join(", ", values), string.Join(" AND ", where));
      });
    }

    protected override int DoMerge<T>(IEnumerable<T> entities)
    {
      var entityProperties = DataModel.GetEntityProperties(typeof(T), true);
      var entityKeyProperties = DataModel.GetEntityKeyProperties(typeof(T));
      var entityNonKeyProperties = DataModel.GetEntityProperties(typeof(T), false);

      var columnsSql = string.Join(", ", entityProperties.Select(property => GetColumnName(property)));
      // USING DUAL supplies a one-row source, so each entity becomes its own upsert: a row
      // matching the key columns is updated, otherwise one is inserted with the entityProperties
      // columns.
      var sqlTemplate = "MERGE INTO " + typeof(T).Name + " USING DUAL ON ({0}) " +
        "WHEN MATCHED THEN UPDATE SET {1} " +
        "WHEN NOT MATCHED THEN INSERT (" + columnsSql + ") VALUES ({2})";

      return ExecuteBatch(entities, (entity, command) =>
      {
        var on = entityKeyProperties.Select(property => string.Format("{0} = {1}", GetColumnName(property), GetColumnValue(property, entity, command)));
        var values = entityNonKeyProperties.Select(property => string.Format("{0} = {1}", GetColumnName(property), GetColumnValue(property, entity, command)));
        var insert = entityProperties.Select(property => GetColumnValue(property, entity, command));

        return string.Format(sqlTemplate, string.Join(" AND ", on), string.Join(", ", values), string.Join(", ", insert));
      });
    }

    protected override int DoDeleteById<T>(IEnumerable<object[]> entityIds)
    {
      var entityCount = 0;
      var entityKeyProperties = DataModel.GetEntityKeyProperties(typeof(T));

      var command = Connection.CreateCommand();
      // Every id array becomes one tuple in a single IN list; with keys (A, B) and ids {1,"x"},
      // {2,"y"} the text is "DELETE FROM T WHERE (A, B) IN ((1, 'x'), (2, 'y'))", so each array
      // must follow key column order.
      command.CommandText = string.Format("DELETE FROM {0} WHERE ({1}) IN ({2})", typeof(T).Name,
        string.Join(", ", entityKeyProperties.Select(property => GetColumnName(property))),
        string.Join(", ", entityIds.Select(entityId =>
        {
          // The count rises while string.Join enumerates the lazy Select as CommandText is built,
          // so by the time it is returned it equals the number of ids.
          entityCount++;
          return string.Format("({0})", string.Join(", ", entityId.Select(id => ObjectToSqlValue(id))));
        })));

      ExecuteDbCommand(command);

      return entityCount;
    }

    protected override void DoDeleteAll<T>()
    {
      var command = Connection.CreateCommand();
      command.CommandText = string.Format("DELETE FROM {0}", typeof(T).Name);

      ExecuteDbCommand(command);
    }

    protected override string GetBlockBeginSql()
    {
      return "BEGIN";
    }

    protected override string GetBlockEndSql()
    {
      return "END;";
    }

    protected override string ObjectToSqlValue(object obj)
    {
      if (obj == null)
        return "NULL";

      var type = obj.GetType();

      // Single quotes are doubled, so O'Brien becomes 'O''Brien'.
      if (type == typeof(string))
        return string.Format("'{0}'", ((string)obj).Replace("'", "''"));

      if (type == typeof(DateTime) || type == typeof(DateTime?))
        return string.Format("TO_DATE('{0}', 'MM/DD/YYYY HH24:MI:SS')", ((DateTime)obj).ToString("MM/dd/yyyy HH:mm:ss"));

      // BitConverter yields "0A-FF" for bytes {0x0A, 0xFF}; dropping the dashes gives
      // HEXTORAW('0AFF').
      if (type == typeof(byte[]))
        return "HEXTORAW('" + BitConverter.ToString((byte[])obj).Replace("-", "") + "')";

      // Other values are formatted with the invariant culture, so the decimal separator is a
      // period as SQL expects.
      return Convert.ToString(obj, CultureInfo.InvariantCulture);
    }
  }
}
