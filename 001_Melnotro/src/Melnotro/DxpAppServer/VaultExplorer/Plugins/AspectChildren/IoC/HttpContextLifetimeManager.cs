using System;
using Microsoft.Practices.Unity;
using System.Web;

namespace Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.IoC
{

    /// <summary>
    /// Will associate the life time of the object it's managing with the life time of the HTTP Request.
    /// </summary>
    public class HttpContextLifetimeManager<T> : LifetimeManager, IDisposable
    {
        #region implementation abstract LifetimeManager

        public override object GetValue()
        {
            // Key is the type's assembly-qualified name, so there is one stored instance per T for
            // each request.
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

        #endregion // implementation abstract LifetimeManager

        /// <summary>
        /// Disposing clears only the current request's value.
        /// </summary>
        public void Dispose()
        {
            RemoveValue();
        }
    }
}
