namespace LicenseManager.DataService
{
    #region References

    using System;
    using System.Collections.Generic;
    using System.Data.Entity.ModelConfiguration;
    #endregion

    /// <summary>
    /// Class <c>ContextConfiguration</c>
    /// </summary>
    internal static class ContextConfiguration
    {
        /// <summary>
        /// Guards dic, since Dictionary is not safe for concurrent writes or for reads during a
        /// write; every access goes through this lock.
        /// </summary>
        private static readonly object sync = new object();

        private static readonly Dictionary<Type, object> dic = new Dictionary<Type, object>();
      
        /// <summary>
        ///     Сохраняет в локальном кеше конфигурацию таблицы
        /// </summary>
        /// <typeparam name="TEntity">Тип записи таблицы</typeparam>
        /// <param name="config">Конфигурация</param>
        public static void Register<TEntity>(EntityTypeConfiguration<TEntity> config) where TEntity : class
        {
            // Add throws ArgumentException if TEntity is already registered, so each entity type
            // can be registered only once.
            lock(sync)
                dic.Add(typeof(TEntity), config);
        }

        /// <summary>
        ///     Возвращает конфигурацию таблицы для указанной сущности
        /// </summary>
        public static EntityTypeConfiguration<TEntity> GetEntityMap<TEntity>() where TEntity : class
        {
            lock (sync)
            {
                // The indexer throws KeyNotFoundException when TEntity was never registered, so
                // Register must run first.
                var retval = (EntityTypeConfiguration<TEntity>)dic[typeof(TEntity)];
                return retval;
            }
        }
    }
}
