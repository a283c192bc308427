/*
 * Keeps one object of type T per HTTP request for the Unity container, stored in
 * HttpContext.Current.Items under T's assembly-qualified name. Unity reads the slot with GetValue,
 * fills it with SetValue and clears it with RemoveValue or Dispose, and each call works on the
 * request current on the calling thread.
 */
using System;
using Unity.Lifetime;
using System.Web;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.IoC
{

    /// <summary>
    /// Will associate the life time of the object it's managing with the life time of the HTTP Request.
    /// </summary>
    public class HttpContextLifetimeManager<T> : LifetimeManager, ITypeLifetimeManager, IDisposable
    {
        #region implementation abstract LifetimeManager

        public override object GetValue(ILifetimeContainer container = null)
        {
            // The key depends only on T, so every manager for the same T shares one slot per
            // request. An empty slot returns NoValue, which tells Unity to build a new instance.
            return HttpContext.Current.Items[typeof(T).AssemblyQualifiedName] ?? NoValue;
        }

        public override void RemoveValue(ILifetimeContainer container = null)
        {
            HttpContext.Current.Items.Remove(typeof(T).AssemblyQualifiedName);
        }

        public override void SetValue(object newValue, ILifetimeContainer container = null)
        {
            HttpContext.Current.Items[typeof(T).AssemblyQualifiedName] = newValue;
        }

        #endregion // implementation abstract LifetimeManager

        protected override LifetimeManager OnCreateLifetimeManager()
        {
            return new HttpContextLifetimeManager<T>();
        }

        /// <summary>
        /// Only takes the object out of the request's Items; the object itself is not disposed
        /// here.
        /// </summary>
        public void Dispose()
        {
            RemoveValue();
        }
    }
}
