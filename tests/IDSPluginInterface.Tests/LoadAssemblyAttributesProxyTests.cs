/*
 * The test assembly declares an IDSPlugin attribute on itself. The test reads that attribute back
 * through LoadAssemblyAttributesProxy created in a separate AppDomain.
 */
using System;
using System.IO;
using IDSPluginInterface;
using Xunit;

[assembly: IDSPlugin("TestPlugin", "IDSPluginInterface.Tests.TestPlugin")]

namespace IDSPluginInterface.Tests
{
    public class LoadAssemblyAttributesProxyTests
    {
        [Fact]
        public void ReadsThePluginAttributeThroughAnotherAppDomain()
        {
            // IDS's loader reads the attribute in a throw-away AppDomain, as here.
            var file = typeof(LoadAssemblyAttributesProxyTests).Assembly.Location;
            // ApplicationBase is set to the test assembly's folder so the new domain can load
            // IDSPluginInterface from there.
            var domain = AppDomain.CreateDomain("attributes", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(file) });
            try
            {
                // The proxy lives in the other domain, so the attributes are read there and
                // returned across the boundary.
                var proxy = (LoadAssemblyAttributesProxy)domain.CreateInstanceAndUnwrap("IDSPluginInterface", typeof(LoadAssemblyAttributesProxy).FullName);
                var attributes = proxy.LoadAssemblyAttributes(file);
                var attribute = Assert.Single(attributes);
                Assert.Equal("TestPlugin", attribute.PlugInName);
                Assert.Equal("IDSPluginInterface.Tests.TestPlugin", attribute.EntryType);
            }
            finally
            {
                // Unloading in finally releases the domain and its loaded assemblies even when an
                // assertion fails.
                AppDomain.Unload(domain);
            }
        }
    }
}
