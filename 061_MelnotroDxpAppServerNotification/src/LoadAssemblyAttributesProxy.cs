/*
 * Loads an assembly file and returns its NotificationPluginAttribute entries; as a
 * MarshalByRefObject, it can be called through a proxy from another application domain.
 */
using System;
using System.Reflection;
namespace Melnotro.DxpAppServer.NotificationPlugins
{
    public class LoadAssemblyAttributesProxy : MarshalByRefObject
    {
        public NotificationPluginAttribute[] LoadAssemblyAttributes(string assemblyFile)
        {
            var assembly = Assembly.LoadFrom(assemblyFile);
            var attrs = assembly.GetCustomAttributes(typeof(NotificationPluginAttribute), false) as NotificationPluginAttribute[];
            return attrs;
        }
    }
}
