// Stand-in for Unity.Mvc4.UnityDependencyResolver: MVC asks it for controllers and its own services; a type the
// container has registered, or a concrete class it can build, comes from the container, anything else is null
// (MVC then uses its default).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Unity.Exceptions;

namespace Unity.Mvc4
{
    public class UnityDependencyResolver : IDependencyResolver
    {
        private readonly IUnityContainer container;

        public UnityDependencyResolver(IUnityContainer container)
        {
            this.container = container;
        }

        public object GetService(Type serviceType)
        {
            if (!container.IsRegistered(serviceType) && (serviceType.IsInterface || serviceType.IsAbstract))
                return null;
            try
            {
                return container.Resolve(serviceType);
            }
            catch (ResolutionFailedException)
            {
                return null;
            }
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            try
            {
                return container.ResolveAll(serviceType).ToList();
            }
            catch (ResolutionFailedException)
            {
                return Enumerable.Empty<object>();
            }
        }
    }
}
