using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using System.Web;

namespace VaultExplorer.IoC
{
    /// <summary>
    /// Keeps one instance per request in HttpContext.Items, keyed by T's assembly-qualified name.
    /// Registrations with the same T share one slot. Every call needs HttpContext.Current.
    /// </summary>
    public class HttpContextLifetimeManager<T> : LifetimeManager, IDisposable
    {
        public void Dispose()
        {
            RemoveValue();
        }

        public override object GetValue()
        {
            return HttpContext.Current.Items[typeof(T).AssemblyQualifiedName];
        }

        public override void RemoveValue()
        {
            HttpContext.Current.Items.Remove(typeof(T).AssemblyQualifiedName);
        }

        public override void SetValue(object newValue)
        {
            HttpContext.Current.Items[typeof(T).AssemblyQualifiedName] = newValue;
        }
        
    }
}
