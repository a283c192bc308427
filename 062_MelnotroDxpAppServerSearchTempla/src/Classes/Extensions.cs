/*
 * Builds LINQ ordering calls from a property name given as text, and maps Entity Framework
 * entities to tables with a schema chosen by database type. Each of the four ordering methods
 * passes the name of a Queryable method to one private builder. The builder turns a dotted
 * property path into a lambda by reflection and invokes the matching generic Queryable method on
 * the source. The query provider therefore receives an ordinary expression tree, as if the
 * ordering had been written in code.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes
{
    public static class Extensions
    {
        #region Public Methods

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
        /// On Oracle the table goes into a schema named by the configured database user name in
        /// upper case; any other database type maps by table name alone.
        /// </summary>
        public static void MapTableExt<T>(this EntityTypeConfiguration<T> konfiguration, string tblName) where T : class
        {
            var mode = AppsServerConfigWrapper.Instance.DbType;
            if (mode == DatabaseType.Oracle)
            {
                konfiguration.ToTable(tblName, AppsServerConfigWrapper.Instance.DbUserName.ToUpper());
            }
            else
            {
                konfiguration.ToTable(tblName);
            }
        }

        #endregion Public Methods

        #region Private Methods

        private static IOrderedQueryable<T> ApplyOrder<T>(IQueryable<T> source, string property, string methodName)
        {
            // Each dotted segment adds one property access: for "Customer.Name", x becomes
            // x.Customer and then x.Customer.Name, and type ends as the type of Name, which
            // becomes the key type.
            var props = property.Split('.');
            Type type = typeof (T);
            ParameterExpression arg = Expression.Parameter(type, "x");
            Expression expr = arg;
            foreach (string prop in props)
            {
                // use reflection (not ComponentModel) to mirror LINQ
                PropertyInfo pi = type.GetProperty(prop);
                // GetProperty returns null when a segment names no public property of the current
                // type, and Expression.Property then throws.
                expr = Expression.Property(expr, pi);
                type = pi.PropertyType;
            }
            Type delegateType = typeof (Func<,>).MakeGenericType(typeof (T), type);
            LambdaExpression lambda = Expression.Lambda(delegateType, expr, arg);

            // The filter keeps only the overload taking a source and a key selector, leaving out
            // the form with an IComparer; Invoke gets null as its target because the method is
            // static.
            object result = typeof (Queryable).GetMethods().Single(
                method => method.Name == methodName
                          && method.IsGenericMethodDefinition
                          && method.GetGenericArguments().Length == 2
                          && method.GetParameters().Length == 2)
                                              .MakeGenericMethod(typeof (T), type)
                                              .Invoke(null, new object[] {source, lambda});
            // The cast holds because all four Queryable methods return IOrderedQueryable<T>.
            return (IOrderedQueryable<T>) result;
        }

        #endregion Private Methods
    }
}
