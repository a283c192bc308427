using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// Base class whose Dispose also releases fields marked with UsingAttribute. The finalizer
    /// never touches those fields.
    /// </summary>
    public abstract class Disposable : IDisposable
    {
        /// <summary>
        /// Only Dispose(false) runs here. Managed fields may already be finalized, so DisposeFields
        /// is left out.
        /// </summary>
        ~Disposable()
        {
            if (!disposed)
            {
                disposed = true;
                Dispose(false);
            }
        }

        //
        // Static helper methods
        //

        /// <summary>
        /// Disposes any public and/or private object instance fields of type <see cref="IDisposable"/> and COM objects
        /// that are declared with the <see cref="UsingAttribute"/> attribute.
        /// Can be called on all objects.
        /// </summary>
        /// <param name="obj">The target object.</param>
        public static void DisposeFields(object obj)
        {
            // Walks the fields of the runtime type and every base type, so private fields declared
            // in base classes are included.
            foreach (FieldInfo field in GetAllFields(obj.GetType(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (Attribute.IsDefined(field, typeof(UsingAttribute)))
                {
                    object value = field.GetValue(obj);
                    if (value != null)
                    {
                        // IDisposable is checked first. The COM release applies only to values
                        // that are not IDisposable.
                        if (value is IDisposable)
                            ((IDisposable)value).Dispose();
                        else if (value.GetType().IsCOMObject)
                        {
                            Marshal.ReleaseComObject(value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recursively gets fields of the specified type and its base types.
        /// </summary>
        /// <param name="type">The spec type.</param>
        /// <param name="flags">The binding flags.</param>
        /// <returns>The field that were extracted; empty if <paramref name="type"/> is <c>null</c>.</returns>
        private static IEnumerable<FieldInfo> GetAllFields(Type type, BindingFlags flags)
        {
            if (type == null)
                return Enumerable.Empty<FieldInfo>();
            return type.GetFields(flags).Concat(GetAllFields(type.BaseType, flags));
        }

        /// <summary>
        /// Frees, releases, or resets unmanaged resources. 
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                // Set before any cleanup, so a repeated or reentrant Dispose call does nothing.
                disposed = true;
                // Marked fields are disposed before Dispose(true) runs, so overrides must not use
                // them.
                DisposeFields(this);
                Dispose(true);
                // Finalization is suppressed only after cleanup finishes. If cleanup throws, the
                // finalizer still runs, sees disposed set and does nothing.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Frees, releases or resets resources associated with this object.
        /// </summary>
        /// <param name="disposing">If <c>true</c>, the method has been called directly or indirectly by a user's code.</param>
        protected virtual void Dispose(bool disposing) { }

        /// <summary>
        /// Initializes a new <see cref="Disposable"/> instance.
        /// </summary>
        protected Disposable() { }

        [AttributeUsage(AttributeTargets.Field)]
        public class UsingAttribute : Attribute
        {
            public UsingAttribute() { }
        }

        private bool disposed;
    }
}
