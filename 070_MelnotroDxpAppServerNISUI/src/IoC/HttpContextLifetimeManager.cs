using System;
using System.Collections.Generic;
using System.Web;
using Microsoft.Practices.Unity;

namespace Melnotro.DxpAppServer.NIS.UI.IoC
{
    /// <summary>
    /// Keeps one instance per HTTP request in HttpContext.Items, keyed by the type's
    /// assembly-qualified name. HttpContext.Current is null outside a request.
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
