// Stand-in for Cassini's Host (Cassini is not served): lives in the ASP.NET application domain that
// System.Web.Hosting.ApplicationHost makes over the served folder and runs each request through HttpRuntime.
using System;
using System.Web;
using System.Web.Hosting;

namespace Cassini
{
    public class Host : MarshalByRefObject
    {
        public string VirtualPath { get; private set; }

        public string PhysicalPath { get; private set; }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Configure(string virtualPath, string physicalPath)
        {
            VirtualPath = virtualPath;
            PhysicalPath = physicalPath;
        }

        public void ProcessRequest(Connection connection)
        {
            HttpRuntime.ProcessRequest(new Request(this, connection));
        }

        public void Shutdown()
        {
            HostingEnvironment.InitiateShutdown();
        }
    }
}
