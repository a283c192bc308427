// Stand-in for the Vault server's storage: its records live in the App Server's database, in the ALU_* tables of
// stubs/Vault/Schema/Vault.sql (one table per record type of 047's VaultServiceProxy, a column per scalar property,
// named in upper case; the sync agent's Vault provider (079) and the Vault events plug-in (053) read the same tables).
// A record's child lists (folder parameters, revisions, stages, states ...) are rows of their own table that name
// their owner in the column "<owner type>GUID" (or OWNERGUID). The filters of the Get calls are the callers' SQL
// conditions (GUID = '...', FOLDERGUID='...' AND ..., GUID IN (...)), used as the WHERE clause as the Vault did.
// A record is any data contract with a GUID (and CreatedAt/LastModifiedAt); the PartCatalog stand-in keeps its
// CAT_* records the same way (stubs/PartCatalog links this file).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace StandIns.Vault
{
    internal static class VaultStore
    {
        /// <summary>Rows sent per page of a Get call; the cursor is the number of rows already sent.</summary>
        public const int PageSize = 500;

        /// <summary>Child lists that are records of their own (added, changed and removed by their own calls).</summary>
        private static readonly string[] SeparateLists = { "Revisions", "StateChanges" };

        public static DbConnection Open()
        {
            DbConnection connection = AppsServerConfigWrapper.Instance.CreateConnection(true);
            connection.Open();
            return connection;
        }

        public static string Table(Type type)
        {
            return type.Name == "TACLEntry" ? "ALU_ACLENTRY" : type.Name.ToUpperInvariant();
        }

        public static IEnumerable<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.IsDefined(typeof(DataMemberAttribute)) && IsScalar(p.PropertyType));
        }

        private static bool IsScalar(Type type)
        {
            // A list of strings (a revision's ID levels and separators) is kept as one text column of its lines.
            return type == typeof(string) || type == typeof(int) || type == typeof(bool) || type == typeof(DateTime) || type.IsEnum || type == typeof(_StringList);
        }

        /// <summary>The child lists of a record type whose items are stored records.</summary>
        private static IEnumerable<PropertyInfo> ChildLists(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.IsDefined(typeof(DataMemberAttribute)) && p.PropertyType.BaseType != null && p.PropertyType.BaseType.IsGenericType
                            && p.PropertyType.BaseType.GetGenericTypeDefinition() == typeof(List<>)
                            && p.PropertyType.BaseType.GetGenericArguments()[0].GetProperty("GUID") != null
                            && p.PropertyType.BaseType.GetGenericArguments()[0].Name != "ALU_Tag");
        }

        private static Type ItemType(PropertyInfo list)
        {
            return list.PropertyType.BaseType.GetGenericArguments()[0];
        }

        /// <summary>The column of a child table that names its owner.</summary>
        private static string OwnerColumn(Type owner, Type child)
        {
            string name = owner.Name.Substring(4) + "GUID";
            return child.GetProperty(name) != null ? name.ToUpperInvariant() : "OWNERGUID";
        }

        private static DbCommand Command(DbConnection connection, DbTransaction transaction, string sql, params object[] values)
        {
            DbCommand command = connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private static string Where(string filter)
        {
            return string.IsNullOrWhiteSpace(filter) ? "" : " WHERE (" + filter + ")";
        }

        /// <summary>One page of the records a filter selects, from the row the cursor names, with their child lists.</summary>
        public static List<T> Get<T>(DbConnection connection, string filter, string cursor, out string nextCursor, out bool more) where T : new()
        {
            int skip;
            int.TryParse(cursor, out skip);
            List<T> page = Select<T>(connection, null, string.Format("SELECT FIRST {0} SKIP {1} * FROM {2}{3} ORDER BY CREATEDAT, GUID",
                PageSize + 1, skip, Table(typeof(T)), Where(filter)));
            more = page.Count > PageSize;
            if (more)
            {
                page.RemoveAt(PageSize);
            }
            nextCursor = more ? (skip + PageSize).ToString() : "";
            return page;
        }

        /// <summary>All records a filter selects, with their child lists.</summary>
        public static List<T> GetAll<T>(DbConnection connection, DbTransaction transaction, string filter, params object[] values) where T : new()
        {
            string order = typeof(T).GetProperty("CreatedAt") != null ? " ORDER BY CREATEDAT, GUID" : "";
            return Select<T>(connection, transaction, "SELECT * FROM " + Table(typeof(T)) + Where(filter) + order, values);
        }

        public static T Find<T>(DbConnection connection, DbTransaction transaction, string guid) where T : new()
        {
            return Select<T>(connection, transaction, "SELECT * FROM " + Table(typeof(T)) + " WHERE GUID = @p0", guid).FirstOrDefault();
        }

        public static int Count<T>(DbConnection connection, DbTransaction transaction, string filter, params object[] values)
        {
            using (DbCommand command = Command(connection, transaction, "SELECT COUNT(*) FROM " + Table(typeof(T)) + Where(filter), values))
            {
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        /// <summary>The records a query selects (a column for each of the record's), with their child lists.</summary>
        public static List<T> Select<T>(DbConnection connection, DbTransaction transaction, string sql, params object[] values) where T : new()
        {
            var records = new List<T>();
            using (DbCommand command = Command(connection, transaction, sql, values))
            using (DbDataReader reader = command.ExecuteReader())
            {
                PropertyInfo[] columns = Columns(typeof(T)).ToArray();
                while (reader.Read())
                {
                    var record = new T();
                    foreach (PropertyInfo column in columns)
                    {
                        object value = reader[column.Name.ToUpperInvariant()];
                        if (value is DBNull)
                        {
                            continue;
                        }
                        if (column.PropertyType.IsEnum)
                        {
                            value = Enum.ToObject(column.PropertyType, Convert.ToInt32(value));
                        }
                        else if (column.PropertyType == typeof(bool))
                        {
                            value = Convert.ToBoolean(value);
                        }
                        else if (column.PropertyType == typeof(_StringList))
                        {
                            var lines = new _StringList();
                            lines.AddRange(((string)value).Split('\n').Where(l => l.Length > 0));
                            value = lines;
                        }
                        column.SetValue(record, value);
                    }
                    records.Add(record);
                }
            }
            foreach (T record in records)
            {
                LoadChildren(connection, transaction, record);
            }
            return records;
        }

        private static void LoadChildren(DbConnection connection, DbTransaction transaction, object record)
        {
            foreach (PropertyInfo list in ChildLists(record.GetType()))
            {
                Type child = ItemType(list);
                MethodInfo select = typeof(VaultStore).GetMethod("GetAll").MakeGenericMethod(child);
                string filter = OwnerColumn(record.GetType(), child) + " = @p0";
                var rows = (IList)select.Invoke(null, new object[] { connection, transaction, filter, new object[] { Guid(record) } });
                var value = (IList)Activator.CreateInstance(list.PropertyType);
                foreach (object row in rows)
                {
                    value.Add(row);
                }
                list.SetValue(record, value);
            }
        }

        private static string Guid(object record)
        {
            PropertyInfo guid = record.GetType().GetProperty("GUID");
            return guid == null ? "" : (string)guid.GetValue(record) ?? "";
        }

        public static bool Exists(DbConnection connection, DbTransaction transaction, Type type, string guid)
        {
            using (DbCommand command = Command(connection, transaction, "SELECT COUNT(*) FROM " + Table(type) + " WHERE GUID = @p0", guid))
            {
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Adds a record with its child lists; a record without a GUID gets one, the dates are the server's. A child takes
        /// its owner's GUID, and the owner's other *GUID values it leaves empty (a state its definition's).
        /// </summary>
        public static void Insert(DbConnection connection, DbTransaction transaction, object record, string ownerColumn = null, string owner = null)
        {
            if (string.IsNullOrEmpty(Guid(record)))
            {
                Set(record, "GUID", System.Guid.NewGuid().ToString().ToUpperInvariant());
            }
            DateTime now = DateTime.Now;
            if ((DateTime)record.GetType().GetProperty("CreatedAt").GetValue(record) == default(DateTime))
            {
                Set(record, "CreatedAt", now);
            }
            Set(record, "LastModifiedAt", now);
            WriteRow(connection, transaction, record, ownerColumn, owner);
            InsertChildren(connection, transaction, record, true);
        }

        private static void Set(object record, string property, object value)
        {
            record.GetType().GetProperty(property).SetValue(record, value);
        }

        private static void InsertChildren(DbConnection connection, DbTransaction transaction, object record, bool withSeparate)
        {
            foreach (PropertyInfo list in ChildLists(record.GetType()))
            {
                if (!withSeparate && SeparateLists.Contains(list.Name))
                {
                    continue;
                }
                Type childType = ItemType(list);
                string ownerColumn = OwnerColumn(record.GetType(), childType);
                foreach (object child in (IList)list.GetValue(record) ?? new object[0])
                {
                    foreach (PropertyInfo key in Columns(childType).Where(p => p.Name.EndsWith("GUID") && p.PropertyType == typeof(string)))
                    {
                        PropertyInfo own = record.GetType().GetProperty(key.Name);
                        if (key.Name.ToUpperInvariant() == ownerColumn)
                        {
                            key.SetValue(child, Guid(record));
                        }
                        else if (own != null && string.IsNullOrEmpty((string)key.GetValue(child)))
                        {
                            key.SetValue(child, own.GetValue(record));
                        }
                    }
                    if (SeparateLists.Contains(list.Name) && Exists(connection, transaction, childType, Guid(child)))
                    {
                        continue;
                    }
                    Insert(connection, transaction, child, ownerColumn == "OWNERGUID" ? ownerColumn : null, Guid(record));
                }
            }
        }

        private static void WriteRow(DbConnection connection, DbTransaction transaction, object record, string ownerColumn, string owner)
        {
            PropertyInfo[] columns = Columns(record.GetType()).ToArray();
            var names = columns.Select(c => "\"" + c.Name.ToUpperInvariant() + "\"").ToList();
            var values = columns.Select(c => ToDb(c.GetValue(record))).ToList();
            if (ownerColumn != null)
            {
                names.Add(ownerColumn);
                values.Add(owner);
            }
            string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", Table(record.GetType()), string.Join(", ", names),
                string.Join(", ", names.Select((n, i) => "@p" + i)));
            using (DbCommand command = Command(connection, transaction, sql, values.ToArray()))
            {
                command.ExecuteNonQuery();
            }
        }

        private static object ToDb(object value)
        {
            if (value is _StringList)
            {
                return string.Join("\n", (_StringList)value);
            }
            return value != null && value.GetType().IsEnum ? (object)Convert.ToInt32(value) : value;
        }

        /// <summary>
        /// Writes a record's scalar values over its row (its creation stays) and replaces its own child lists; lists of
        /// records of their own (an item's revisions, a revision's state changes) are left to their calls.
        /// </summary>
        public static bool Update(DbConnection connection, DbTransaction transaction, object record)
        {
            Set(record, "LastModifiedAt", DateTime.Now);
            PropertyInfo[] columns = Columns(record.GetType()).Where(c => c.Name != "GUID" && c.Name != "CreatedAt" && c.Name != "CreatedByGUID" && c.Name != "CreatedByName").ToArray();
            var values = columns.Select(c => ToDb(c.GetValue(record))).ToList();
            values.Add(Guid(record));
            string sql = string.Format("UPDATE {0} SET {1} WHERE GUID = @p{2}", Table(record.GetType()),
                string.Join(", ", columns.Select((c, i) => "\"" + c.Name.ToUpperInvariant() + "\" = @p" + i)), columns.Length);
            int rows;
            using (DbCommand command = Command(connection, transaction, sql, values.ToArray()))
            {
                rows = command.ExecuteNonQuery();
            }
            if (rows == 0)
            {
                return false;
            }
            DeleteChildren(connection, transaction, record.GetType(), Guid(record), false);
            InsertChildren(connection, transaction, record, false);
            return true;
        }

        /// <summary>Removes a record and its child lists.</summary>
        public static bool Delete(DbConnection connection, DbTransaction transaction, Type type, string guid)
        {
            DeleteChildren(connection, transaction, type, guid, true);
            return Execute(connection, transaction, "DELETE FROM " + Table(type) + " WHERE GUID = @p0", guid) > 0;
        }

        private static void DeleteChildren(DbConnection connection, DbTransaction transaction, Type type, string guid, bool withSeparate)
        {
            foreach (PropertyInfo list in ChildLists(type))
            {
                if (!withSeparate && SeparateLists.Contains(list.Name))
                {
                    continue;
                }
                Type child = ItemType(list);
                string ownerColumn = OwnerColumn(type, child);
                var guids = new List<string>();
                using (DbCommand command = Command(connection, transaction, "SELECT GUID FROM " + Table(child) + " WHERE " + ownerColumn + " = @p0", guid))
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        guids.Add(reader.GetString(0));
                    }
                }
                foreach (string childGuid in guids)
                {
                    Delete(connection, transaction, child, childGuid);
                }
            }
        }

        public static int Execute(DbConnection connection, DbTransaction transaction, string sql, params object[] values)
        {
            using (DbCommand command = Command(connection, transaction, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Adds a row of a record without children or dates (an ACL entry).</summary>
        public static void InsertRow(DbConnection connection, DbTransaction transaction, object record)
        {
            WriteRow(connection, transaction, record, null, null);
        }
    }
}
