/*
 * Helpers over Entity Framework and ADO.NET: generic Cast calls for untyped sets, a scoped
 * connection opener, and a reflective lookup of a set's owning context.
 */
#region Usings

using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Reflection;

#endregion

namespace Melnotro.Synchronization
{
    public static class Extensions
    {
        public static object CastGeneric(this DbSet dbSet)
        {
            // Calls Cast<TElement>() with the set's element type found at run time and returns the
            // typed set as object.
            return typeof(DbSet).GetMethod("Cast").MakeGenericMethod(dbSet.ElementType).Invoke(dbSet, new object[] { });
        }

        public static object CastGeneric(this DbQuery dbSet)
        {
            return typeof(DbQuery).GetMethod("Cast").MakeGenericMethod(dbSet.ElementType).Invoke(dbSet, new object[] { });
        }

        public static void EnsureOpen(this DbConnection connection, Action action)
        {
            var notOpen = false;
            // Only a Closed connection is opened here, and the finally block closes it only in
            // that case, even when the action throws.
            if (connection.State == System.Data.ConnectionState.Closed)
            {
                connection.Open();
                notOpen = true;
            }
            try
            {
                action();
            }
            finally
            {
                if (notOpen)
                    connection.Close();
            }
        }

        internal static DbContext Context<T>(this DbSet<T> dbSet) where T : class
        {
            // Walks EF's private _internalSet field, then the _internalContext field on that
            // object's base type, and reads Owner to get the DbContext.
            var internalSet = dbSet.GetType().GetField("_internalSet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dbSet);
            var internalContext = internalSet.GetType().BaseType
              .GetField("_internalContext", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(internalSet);
            return (DbContext)internalContext.GetType().GetProperty("Owner", BindingFlags.Instance | BindingFlags.Public)
              .GetValue(internalContext, null);
        }
    }
}
