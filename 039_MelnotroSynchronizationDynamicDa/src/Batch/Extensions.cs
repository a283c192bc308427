/*
 * Exposes batch Insert, Update, Merge, Delete, DeleteById and DeleteAll as extensions on Entity
 * Framework DbSet and DbSet<T>. The generic forms build a batch manager from the set's context and
 * forward the call to it. The non-generic forms find the matching generic extension by reflection,
 * close it over the set's ElementType and invoke it with a typed set and a cast entity sequence.
 * ForEachBatch is the shared splitter the batch manager uses to cut input into fixed-size chunks.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Reflection;

namespace Melnotro.Synchronization.DynamicData.Batch
{
    /// <summary>
    /// Содержит реализацию методов расширения для пакетного обновления данных модели.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// A new batch manager is built on every call and chosen by the type of the context's
        /// connection.
        /// </summary>
        public static IBatchOperationResult Insert<T>(this DbSet<T> dbSet, IEnumerable<T> entities) where T : BaseDynamicType
        {
            return dbSet.Context().BatchManager().Insert(entities);
        }

        public static IBatchOperationResult Insert(this DbSet dbSet, IEnumerable<Object> entities)
        {
            // The lookup uses the name and the open generic parameter types, so it resolves to the
            // generic overload and not to this non-generic one.
            MethodInfo method = TypeHelper.GetMethodExt(typeof(Extensions), "Insert", typeof(DbSet<>), typeof(IEnumerable<>));
            MethodInfo genericMethod = method.MakeGenericMethod(dbSet.ElementType);

            // Enumerable.Cast is lazy, so an entity of the wrong type fails only when the batch
            // manager enumerates it. Reflection then reports that error wrapped in a
            // TargetInvocationException.
            return (IBatchOperationResult)genericMethod.Invoke(null, new Object[] { dbSet.CastGeneric(), CastEntities(dbSet, entities) });
        }

        public static IBatchOperationResult Update<T>(this DbSet<T> dbSet, IEnumerable<T> entities) where T : BaseDynamicType
        {
            return dbSet.Context().BatchManager().Update(entities);
        }

        public static IBatchOperationResult Update(this DbSet dbSet, IEnumerable<Object> entities)
        {
            MethodInfo method = TypeHelper.GetMethodExt(typeof(Extensions), "Update", typeof(DbSet<>), typeof(IEnumerable<>));
            MethodInfo genericMethod = method.MakeGenericMethod(dbSet.ElementType);

            return (IBatchOperationResult)genericMethod.Invoke(null, new Object[] { dbSet.CastGeneric(), CastEntities(dbSet, entities) });
        }

        public static IBatchOperationResult Merge<T>(this DbSet<T> dbSet, IEnumerable<T> entities) where T : BaseDynamicType
        {
            return dbSet.Context().BatchManager().Merge(entities);
        }

        public static IBatchOperationResult Merge(this DbSet dbSet, IEnumerable<Object> entities)
        {
            MethodInfo method = TypeHelper.GetMethodExt(typeof(Extensions), "Merge", typeof(DbSet<>), typeof(IEnumerable<>));
            MethodInfo genericMethod = method.MakeGenericMethod(dbSet.ElementType);

            return (IBatchOperationResult)genericMethod.Invoke(null, new Object[] { dbSet.CastGeneric(), CastEntities(dbSet, entities) });
        }

        public static IBatchOperationResult Delete<T>(this DbSet<T> dbSet, IEnumerable<T> entities) where T : BaseDynamicType
        {
            return dbSet.Context().BatchManager().Delete(entities);
        }

        public static IBatchOperationResult Delete(this DbSet dbSet, IEnumerable<Object> entities)
        {
            MethodInfo method = TypeHelper.GetMethodExt(typeof(Extensions), "Delete", typeof(DbSet<>), typeof(IEnumerable<>));
            MethodInfo genericMethod = method.MakeGenericMethod(dbSet.ElementType);

            return (IBatchOperationResult)genericMethod.Invoke(null, new Object[] { dbSet.CastGeneric(), CastEntities(dbSet, entities) });
        }

        public static IBatchOperationResult DeleteById<T>(this DbSet<T> dbSet, IEnumerable<Object[]> entityIds) where T : BaseDynamicType
        {
            return dbSet.Context().BatchManager().DeleteById<T>(entityIds);
        }

        public static IBatchOperationResult DeleteById(this DbSet dbSet, IEnumerable<Object[]> entityIds)
        {
            // The ids are passed through unchanged because they are already Object[] and need no
            // element cast.
            MethodInfo method = TypeHelper.GetMethodExt(typeof(Extensions), "DeleteById", typeof(DbSet<>), typeof(IEnumerable<Object[]>));
            MethodInfo genericMethod = method.MakeGenericMethod(dbSet.ElementType);

            return (IBatchOperationResult)genericMethod.Invoke(null, new Object[] { dbSet.CastGeneric(), entityIds });
        }

        public static void DeleteAll<T>(this DbSet<T> dbSet) where T : BaseDynamicType
        {
            dbSet.Context().BatchManager().DeleteAll<T>();
        }

        public static void DeleteAll(this DbSet dbSet)
        {
            MethodInfo method = TypeHelper.GetMethodExt(typeof(Extensions), "DeleteAll", typeof(DbSet<>));
            MethodInfo genericMethod = method.MakeGenericMethod(dbSet.ElementType);

            genericMethod.Invoke(null, new Object[] { dbSet.CastGeneric() });
        }
        
        /// <summary>
        /// Each batch is taken with Skip and Take from the start of the source, so the source is
        /// enumerated again for every batch and must yield the same items in the same order each
        /// time. With 120 items and the default size of 50, action receives 50, 50 and 20 items,
        /// and the empty fourth batch, Skip(150), ends the loop. Empty input returns 0 without
        /// calling action. The result is the sum of action's return values.
        /// </summary>
        internal static Int32 ForEachBatch<T>(this IEnumerable<T> entities, Func<IEnumerable<T>, Int32> action, Int32 batchSize = 50)
        {
            Int32 count = 0;

            IEnumerable<T> batch;
            int i = 0;

            do
            {
                // i++ advances only here, so the while condition tests this same batch again.
                batch = entities
                    .Skip(i++ * batchSize)
                    .Take(batchSize);

                if (batch.Any())
                {
                    count += action(batch);
                }
            }
            while (batch.Any());

            return count;
        }

        #region Helper Methods

        /// <summary>
        /// Contexts other than DynamicDbContext are rejected. The Firebird or Oracle manager is
        /// then picked from the connection's runtime type, and any other provider throws
        /// SyncException.
        /// </summary>
        private static IDataBatchManager BatchManager(this DbContext context)
        {
            if (!(context is DynamicDbContext))
            {
                throw new SyncException("Only DynamicDbContext is supported.");
            }

            IDynamicDataModel dataModel = ((DynamicDbContext)context).DataModel;
            DbConnection connection = context.Database.Connection;

            if (connection is FirebirdSql.Data.FirebirdClient.FbConnection)
            {
                return new FirebirdDataBatchManager(dataModel, connection);
            }

            if (connection is Oracle.DataAccess.Client.OracleConnection)
            {
                return new OracleDataBatchManager(dataModel, connection);
            }

            throw new SyncException("Connection type '{0}' is not supported.", connection.GetType().Name);
        }

        private static Object CastEntities(DbSet dbSet, IEnumerable<Object> entities)
        {
            // Builds Enumerable.Cast<ElementType> so that the object sequence matches the
            // IEnumerable<T> parameter of the generic overload.
            MethodInfo castMethod = typeof(Enumerable).GetMethod("Cast").MakeGenericMethod(dbSet.ElementType);
            return castMethod.Invoke(null, new Object[] { entities });
        }

        #endregion
    }
}
