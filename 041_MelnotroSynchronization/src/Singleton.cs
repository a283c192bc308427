/*
 * Creates one shared instance of T per closed generic type on first read of Instance, with
 * double-checked locking so that concurrent readers get the same object and CreateInstance runs
 * once.
 */
using System;
using System.Reflection;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// Represents a implementation of the singleton pattern.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Singleton<T> where T : class
    {
        private static readonly object instanceLock = new object();
        /// <summary>
        /// Volatile, so a thread reading it outside the lock sees the reference only after it has
        /// been assigned.
        /// </summary>
        private static volatile T instance;

        /// <summary>
        /// Get a singleton instance of this class.
        /// </summary>
        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (instanceLock)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance while this one waited.
                        if (instance == null)
                        {
                            instance = CreateInstance();
                        }
                    }
                }
                return instance;
            }
        }

        private static T CreateInstance()
        {
            ConstructorInfo constructor = typeof(T).GetConstructor(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, Type.EmptyTypes, null);

            // Private constructors are accepted, so T can hide its constructor; a missing or
            // internal parameterless constructor raises SyncException.
            if (constructor == null || constructor.IsAssembly)
            {
                throw new SyncException("Parameterless constructor is missing for '{0}'.", typeof(T).Name);
            }

            return (T)constructor.Invoke(null);
        }
    }
}
