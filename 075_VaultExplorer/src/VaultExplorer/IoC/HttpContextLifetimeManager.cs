/*
 * A Unity lifetime manager that keeps one resolved instance per HTTP request. It stores the
 * instance in HttpContext.Items under the assembly-qualified name of T, so the instance lives only
 * as long as that request's item collection.
 */
using System;
using System.Collections.Generic;
using Unity.Lifetime;
using System.Web;

namespace VaultExplorer.IoC
{
    public class HttpContextLifetimeManager<T> : LifetimeManager, ITypeLifetimeManager, IDisposable
    {
        protected override LifetimeManager OnCreateLifetimeManager()
        {
            return new HttpContextLifetimeManager<T>();
        }

        public void Dispose()
        {
            RemoveValue();
        }

        public override object GetValue(ILifetimeContainer container = null)
        {
            // Returning NoValue when the slot is empty tells Unity to build a new instance and
            // then store it through SetValue.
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
