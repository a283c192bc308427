/*
 * Turns logical table names into physical ones through the dictionary each subclass supplies.
 * Subclasses also decide the schema name.
 */
using System.Collections.Generic;
namespace LicenseManager.DataService.Mapping
{
    public abstract class BaseNamesResolver : INamesResolver
    {
        protected abstract IDictionary<string, string> Tables { get; }

        public abstract string GetSchemaName (string name = null);

        public virtual string GetTableName(string name)
        {
            string tableName;
            // TryGetValue leaves tableName null for an unknown key, so callers get null rather
            // than an exception.
            this.Tables.TryGetValue(name, out tableName);
            return tableName;
        }
    }
}
