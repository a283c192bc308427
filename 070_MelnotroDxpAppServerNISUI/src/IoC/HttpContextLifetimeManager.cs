/*
 * Keeps one Unity-resolved instance per HTTP request in the request's Items, keyed by the
 * assembly-qualified name of T; GetValue reads that slot, SetValue fills it, and RemoveValue or
 * Dispose clears it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Unity.Lifetime;

namespace Melnotro.DxpAppServer.NIS.UI.IoC
{
    public class HttpContextLifetimeManager<T> : LifetimeManager, ITypeLifetimeManager, IDisposable
    {
        protected override LifetimeManager OnCreateLifetimeManager()
        {
            // The new manager derives the same key from T, so it shares the request slot.
            return new HttpContextLifetimeManager<T>();
        }

        public void Dispose()
        {
            RemoveValue();
        }

        public override object GetValue(ILifetimeContainer container = null)
        {
            // Returning NoValue when the slot is empty lets Unity build a new instance.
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
    }
}
