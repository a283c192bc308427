/*
 * Adds string-driven sorting to IQueryable and a table-mapping helper for Entity Framework
 * configurations. The four public sort methods differ only in the Queryable method name they pass
 * to ApplyOrder. ApplyOrder turns a dotted property path into a typed key-selector lambda and
 * calls the matching generic Queryable method through reflection, so the sort stays part of the
 * query expression. MapTableExt chooses the table schema from the configured database type.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Classes
{
    public static class Extensions
    {
        #region OrderBy

        public static IOrderedQueryable<T> OrderBy<T>(this IQueryable<T> source, string property)
        {
            return ApplyOrder(source, property, "OrderBy");
        }

        public static IOrderedQueryable<T> OrderByDescending<T>(this IQueryable<T> source, string property)
        {
            return ApplyOrder(source, property, "OrderByDescending");
        }

        public static IOrderedQueryable<T> ThenBy<T>(this IOrderedQueryable<T> source, string property)
        {
            return ApplyOrder(source, property, "ThenBy");
        }

        public static IOrderedQueryable<T> ThenByDescending<T>(this IOrderedQueryable<T> source, string property)
        {
            return ApplyOrder(source, property, "ThenByDescending");
        }

        /// <summary>
        /// For "Owner.Name" the loop builds x =&gt; x.Owner.Name, and the key type ends as string,
        /// so OrderBy&lt;T, string&gt; is invoked. GetProperty matches public properties by exact
        /// case. An unknown segment yields null, and Expression.Property then throws.
        /// </summary>
        static IOrderedQueryable<T> ApplyOrder<T>(IQueryable<T> source, string property, string methodName)
        {
            var props = property.Split('.');
            var type = typeof(T);
            var arg = Expression.Parameter(type, "x");
            Expression expr = arg;
            foreach (var prop in props)
            {
                // use reflection (not ComponentModel) to mirror LINQ
                var pi = type.GetProperty(prop);

                var property_ = Expression.Property(expr, pi);
                expr = property_;
                type = pi.PropertyType;
            }
            var delegateType = typeof(Func<,>).MakeGenericType(typeof(T), type);
            var lambda = Expression.Lambda(delegateType, expr, arg);
            // The filter keeps only the overload that takes a source and a key selector and drops
            // the one that also takes a comparer, so Single finds exactly one match.
            var result = typeof(Queryable).GetMethods().Single(
                method => method.Name == methodName
                        && method.IsGenericMethodDefinition
                        && method.GetGenericArguments().Length == 2
                        && method.GetParameters().Length == 2)
                .MakeGenericMethod(typeof(T), type)
                .Invoke(null, new object[] { source, lambda });
            return (IOrderedQueryable<T>)result;
        }
        #endregion

        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            var dbType = AppsServerConfigWrapper.Instance.DbType;
            switch (dbType)
            {
                // On Oracle the table goes into the schema named by the upper-cased database user;
                // other databases use the default schema.
                case DatabaseType.Oracle:
                    konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper()); 
                    break;
                default: 
                    konfiguration.ToTable(tblName);
                    break;
            } 
        }
    }
}
