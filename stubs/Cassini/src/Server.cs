// Stand-in for Cassini.Server (Cassini is not served): listens with HttpListener on localhost:<port><virtualPath>
// and hands every request to an ASP.NET application host (Host) made over the physical folder.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace Cassini
{
    public class Server : MarshalByRefObject
    {
        private readonly int port;
        private readonly string virtualPath;
        private readonly string physicalPath;
        private readonly object hostLock = new object();
        private HttpListener listener;
        private Host host;

        public Server(int port, string virtualPath, string physicalPath)
        {
            this.port = port;
            this.virtualPath = virtualPath.TrimEnd('/') + "/";
            this.physicalPath = Path.GetFullPath(physicalPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        public int Port { get { return port; } }

        public string VirtualPath { get { return virtualPath; } }

        public string PhysicalPath { get { return physicalPath; } }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Start()
        {
            // The application domain loads the host type from the folder's bin/, as it would from the GAC.
            var self = typeof(Server).Assembly.Location;
            var bin = Path.Combine(physicalPath, "bin");
            var copy = Path.Combine(bin, Path.GetFileName(self));
            if (!File.Exists(copy) || File.GetLastWriteTimeUtc(copy) < File.GetLastWriteTimeUtc(self))
            {
                Directory.CreateDirectory(bin);
                File.Copy(self, copy, true);
            }
            GetHost();
            listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + virtualPath);
            listener.Start();
            var thread = new Thread(Listen) { IsBackground = true, Name = "Cassini:" + port };
            thread.Start(listener);
        }

        public void Stop()
        {
            var l = listener;
            listener = null;
            if (l != null)
            {
                l.Close();
            }
            lock (hostLock)
            {
                if (host != null)
                {
                    try
                    {
                        host.Shutdown();
                    }
                    catch (AppDomainUnloadedException)
                    {
                    }
                    host = null;
                }
            }
        }

        private void Listen(object state)
        {
            var l = (HttpListener)state;
            while (l.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = l.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(Process, context);
            }
        }

        private void Process(object state)
        {
            var connection = new Connection((HttpListenerContext)state);
            try
            {
                try
                {
                    GetHost().ProcessRequest(connection);
                }
                catch (AppDomainUnloadedException)
                {
                    // ASP.NET unloaded its domain (a file changed): the next host takes the request.
                    lock (hostLock)
                    {
                        host = null;
                    }
                    GetHost().ProcessRequest(connection);
                }
            }
            catch (Exception e)
            {
                connection.WriteError(500, e.Message);
            }
        }

        private Host GetHost()
        {
            lock (hostLock)
            {
                if (host == null)
                {
                    host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), virtualPath.TrimEnd('/') == "" ? "/" : virtualPath.TrimEnd('/'), physicalPath);
                    host.Configure(virtualPath, physicalPath);
                }
                return host;
            }
        }
    }
}
