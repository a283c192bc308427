/*
 * Unity lifetime manager that keeps one instance per HTTP request in HttpContext.Current.Items.
 * The key is T's assembly-qualified name, so every manager for the same T shares one slot within a
 * request. Dispose clears that slot.
 */
using System;
using System.Web;
using Unity.Lifetime;

namespace Melnotro.DxpAppServer.VCSManagement.UnityHelpers
{
    public class HttpContextLifetimeManager<T> : LifetimeManager, ITypeLifetimeManager, IDisposable
    {
        public override object GetValue(ILifetimeContainer container = null)
        {
            // Returning NoValue for an empty slot makes Unity build a new instance and store it
            // through SetValue.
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

        /// <summary>
        /// Each registration gets its own manager object, but they still share the slot for T.
        /// </summary>
        protected override LifetimeManager OnCreateLifetimeManager()
        {
            return new HttpContextLifetimeManager<T>();
        }

        public void Dispose()
        {
            RemoveValue();
        }
    }
}
