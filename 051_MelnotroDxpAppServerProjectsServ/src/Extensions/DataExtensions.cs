/*
 * Lets engine-neutral ADO.NET code set parameters and read columns by name. Parameters come from a
 * command of the connection, and each reader method converts the named column with Convert, so a
 * NULL column (DBNull) makes GetInt32, GetFloat and GetDateTime throw InvalidCastException.
 */
using System;
using System.Data.Common;

namespace Melnotro.DxpAppServer.ProjectsService.Extensions
{
    /// <summary>
    /// ADO.NET of the configured engine in the forms the MySQL code called: parameters by name, columns by name.
    /// </summary>
    public static class DataExtensions
    {
        public static DbParameter CreateParameter(this DbConnection connection, string name, object value)
        {
            // DbConnection has no parameter factory of its own, so a new command is created only
            // to supply a parameter of the engine's type.
            var parameter = connection.CreateCommand().CreateParameter();
            parameter.ParameterName = name;
            // ADO.NET treats a null Value as "no value given", so null is mapped to DBNull.Value
            // to send SQL NULL.
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        public static string GetString(this DbDataReader reader, string name)
        {
            return Convert.ToString(reader[name]);
        }

        public static int GetInt32(this DbDataReader reader, string name)
        {
            return Convert.ToInt32(reader[name]);
        }

        public static float GetFloat(this DbDataReader reader, string name)
        {
            return Convert.ToSingle(reader[name]);
        }

        public static DateTime GetDateTime(this DbDataReader reader, string name)
        {
            return Convert.ToDateTime(reader[name]);
        }
    }
}
