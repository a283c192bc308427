/*
 * Resolves names to database table and schema names; the schema name can be requested without any
 * argument.
 */
using Melnotro.Sdk.DxpAppServer;

namespace LicenseManager.DataService.Mapping
{
    public interface INamesResolver
    {
        #region Methods

        string GetTableName(string name);

        string GetSchemaName(string name = null);

        #endregion
    }
}
