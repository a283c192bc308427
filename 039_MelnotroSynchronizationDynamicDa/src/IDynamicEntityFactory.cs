/*
 * Declares a factory that produces an entity Type from a DbContext, type name, SQL text and
 * parameters.
 */
namespace Melnotro.Synchronization.DynamicData
{
    using System;
    using System.Data.Entity;

    public interface IDynamicEntityFactory
    {
        Type GetEntityTypeForSqlQuery(DbContext context, string typeName, string sql, params object[] parameters);
    }
}
