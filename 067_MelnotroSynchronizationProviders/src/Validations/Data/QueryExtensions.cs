/*
 * Builds the LINQ queries that read changed rows in a version window and split them into batches.
 * For entity types known only at run time, it assembles expression trees calling the Queryable
 * methods. RplDeleted has a typed version. The same ordering must be applied before Batch, so that
 * Skip and Take give disjoint, complete batches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.Providers.Data;

namespace Melnotro.Synchronization.Validations.Data
{
    /// <summary>
    /// Version range and batch paging of the queries the provider data context reads changes with.
    /// </summary>
    internal static class QueryExtensions
    {
        /// <summary>
        /// The rows of a dynamic entity set with fromVersion &lt; SYNCVERSION &lt;= toVersion, ordered by their
        /// primary key (the [Key] properties in column order).
        /// </summary>
        public static IQueryable VersionBetween(this IQueryable query, long fromVersion, long toVersion)
        {
            // Builds entity => entity.SYNCVERSION in (from, to] as a lambda over the runtime
            // element type.
            var entity = Expression.Parameter(query.ElementType, "entity");
            var filtered = Call("Where", query.Expression, query.ElementType, Expression.Lambda(VersionFilter(entity, fromVersion, toVersion), entity));

            // Key properties are ordered by their Column Order. A key with no Column attribute
            // sorts last.
            var keyProperties = query.ElementType
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(prop => Attribute.IsDefined(prop, typeof(KeyAttribute)))
                .OrderBy(prop =>
                {
                    var attr = (ColumnAttribute)Attribute.GetCustomAttribute(prop, typeof(ColumnAttribute));
                    return attr == null ? int.MaxValue : attr.Order;
                })
                .ToArray();
            if (keyProperties.Length == 0)
                throw new SyncException("Table {0} has no primary key.", query.ElementType.Name);

            var ordered = filtered;
            // The first key takes OrderBy and each later key takes ThenBy, giving a total order.
            // Without it, Skip and Take could repeat or miss rows between batches.
            for (var i = 0; i < keyProperties.Length; i++)
            {
                var key = Expression.Lambda(Expression.Property(entity, keyProperties[i]), entity);
                ordered = Call(i == 0 ? "OrderBy" : "ThenBy", ordered, query.ElementType, key, keyProperties[i].PropertyType);
            }
            return query.Provider.CreateQuery(ordered);
        }

        /// <summary>
        /// The deleted-row log entries with fromVersion &lt; SYNCVERSION &lt;= toVersion, newest first.
        /// </summary>
        public static IQueryable<RplDeleted> VersionBetween(this IQueryable<RplDeleted> query, long fromVersion, long toVersion)
        {
            // Newest first; TableName and TableRowId make the order total for paging.
            return query
                .Where(obj => obj.SYNCVERSION > fromVersion && obj.SYNCVERSION <= toVersion)
                .OrderByDescending(obj => obj.SYNCVERSION)
                .ThenBy(obj => obj.TableName)
                .ThenBy(obj => obj.TableRowId);
        }

        /// <summary>
        /// The batch of the given index (0, 1, ...) of an ordered query, read at once.
        /// </summary>
        public static IEnumerable<object> Batch(this IQueryable query, int batchIndex, int batchSize)
        {
            // For example, batchIndex 2 with batchSize 100 skips 200 rows and takes 100.
            var skipped = Call("Skip", query.Expression, query.ElementType, Expression.Constant(batchIndex * batchSize));
            var taken = Call("Take", skipped, query.ElementType, Expression.Constant(batchSize));
            // ToList runs the query now, so the batch is read before the context moves on.
            return ((IEnumerable)query.Provider.CreateQuery(taken)).Cast<object>().ToList();
        }

        public static IEnumerable<T> Batch<T>(this IQueryable<T> query, int batchIndex, int batchSize)
        {
            return query.Skip(batchIndex * batchSize).Take(batchSize).ToList();
        }

        private static Expression VersionFilter(ParameterExpression entity, long fromVersion, long toVersion)
        {
            // The constants are converted to the property's type because the comparison needs both
            // sides of the same type, for example when SYNCVERSION is int.
            var version = Expression.Property(entity, SyncConstants.SyncVersionColumnName);
            return Expression.AndAlso(
                Expression.GreaterThan(version, Expression.Convert(Expression.Constant(fromVersion), version.Type)),
                Expression.LessThanOrEqual(version, Expression.Convert(Expression.Constant(toVersion), version.Type)));
        }

        private static Expression Call(string method, Expression source, Type elementType, Expression argument, params Type[] moreTypes)
        {
            var typeArguments = new[] { elementType }.Concat(moreTypes).ToArray();
            // Lambdas are quoted because Queryable methods take Expression arguments; Skip and
            // Take constants pass as they are. moreTypes adds the key type that OrderBy and ThenBy
            // need.
            return Expression.Call(typeof(Queryable), method, typeArguments, source, argument is LambdaExpression ? Expression.Quote(argument) : argument);
        }
    }
}
