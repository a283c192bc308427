/*
 * Serves the "Host" folder under the application's base directory at the root path through a
 * Cassini server, on a port read from app settings; Stop discards the server, so one instance runs
 * once.
 */
using Cassini;

namespace LocalWebServer
{
    using System;
    using System.IO;
    using System.Configuration;

    public class WebServer
    {
        Server server;

        public WebServer()
        {
            string rootDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Host");
            // int.Parse throws when the "port" setting is missing or not an integer, so
            // construction fails before any server exists.
            server = new Server(int.Parse(ConfigurationManager.AppSettings["port"]), "/", rootDir);

        }

        public void Start()
        {
            server.Start();
        }

        public void Stop()
        {
            try
            {
                if (server != null)
                {
                    server.Stop();
                }
            }
            catch
            {
                //Hide noisy exception stop messages from terminating process.
            }
            finally
            {
                // Clearing the field makes a repeated Stop a no-op, while a later Start would hit
                // a null server.
                server = null;
            }
        }
    }
}
