/*
 * Starts the pinger service the way its console mode does, by invoking the protected
 * ServiceBase.OnStart through reflection, after pointing it at a LocalVault.ini written to a fresh
 * temp folder. Every URL in that file goes to one HttpListener on a free localhost port. A
 * background thread records each request as "METHOD path SOAPAction" and answers plain "OK" or an
 * empty SOAP envelope. Tests only poll Received for the requests they expect, and Dispose stops
 * the service before closing the listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using Melnotro.DxpAppServer.SrvPngr;
using Xunit;

namespace Pinger.Tests
{
    /// <summary>
    /// 068's service started as Program's console mode starts it (OnStart), with a LocalVault.ini of its own
    /// (LOCALVAULT_INI) pointing every URL at an HttpListener on a free localhost port that records the requests.
    /// </summary>
    public sealed class PingerFixture : IDisposable
    {
        /// <summary>
        /// Filled by the Serve thread and read by Received on the test thread, so both go through
        /// lock (Requests).
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        private readonly HttpListener listener = new HttpListener();
        private readonly Service service = new Service();

        public PingerFixture()
        {
            var port = FreePort();
            var url = $"http://localhost:{port}";
            var dir = Path.Combine(Path.GetTempPath(), "pinger-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The LDAP URL gets a second free port on which nothing listens, so nothing sent to it
            // is recorded; the Ping section lists Shell, an empty Empty entry and Ids.
            File.WriteAllText(Path.Combine(dir, "LocalVault.ini"), string.Join("\n",
                "[General]", "DataPath=" + dir, "[Services]",
                $"EVSLMServiceUrl={url}/lm/LicenseManagementService.svc", $"IndetityServiceUrl={url}/ids/IDSService.svc",
                $"LDAPSynchronizationURL=http://localhost:{FreePort()}/LDAPSynchronization",
                $"SettingsServiceUrl={url}/settings", $"VaultServiceUrl={url}/vault", $"PlmSyncServiceUrl={url}/plmsync",
                $"PellelixServiceUrl={url}/pellelix", "[Ping]", $"Shell={url}/shell/", "Empty=", $"Ids={url}/ids/", ""));
            // Set before OnStart below, so the service finds this file when it starts.
            Environment.SetEnvironmentVariable("LOCALVAULT_INI", Path.Combine(dir, "LocalVault.ini"));
            // HttpListener requires prefixes that end in "/"; this one catches every path under
            // the port.
            listener.Prefixes.Add(url + "/");
            listener.Start();
            // A background thread does not keep the test process alive once tests finish.
            new Thread(Serve) { IsBackground = true }.Start();
            typeof(ServiceBase).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(service, new object[] { new string[0] });
        }

        /// <summary>Waits up to 30 s for a recorded request ("METHOD path SOAPAction").</summary>
        public bool Received(string request)
        {
            // 300 checks, 100 ms apart, give the 30 s limit.
            for (var i = 0; i < 300; i++)
            {
                lock (Requests)
                {
                    if (Requests.Contains(request)) return true;
                }
                Thread.Sleep(100);
            }
            return false;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose closes the listener, which ends the loop.
                try { context = listener.GetContext(); } catch (Exception) { return; }
                var action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                // TrimEnd drops the trailing space a request without SOAPAction leaves, so "GET
                // /shell/ " is recorded as "GET /shell/".
                lock (Requests) Requests.Add($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} {action}".TrimEnd());
                var body = Encoding.UTF8.GetBytes(action == "" ? "OK" :
                    "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body/></s:Envelope>");
                context.Response.ContentType = action == "" ? "text/plain" : "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port, which is read and released for the caller
            // to bind.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            // The service stops before the listener closes, so its last requests can still be
            // answered.
            typeof(ServiceBase).GetMethod("OnStop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, null);
            listener.Close();
        }
    }

    public class PingerServiceTests : IClassFixture<PingerFixture>
    {
        private readonly PingerFixture fixture;

        public PingerServiceTests(PingerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void ThePingerRequestsTheConfiguredUrls()
        {
            Assert.True(fixture.Received("GET /shell/"));
            Assert.True(fixture.Received("GET /ids/"));
        }

        [Fact]
        public void TheAggregationPingReachesTheLicenseManager()
        {
            Assert.True(fixture.Received("POST /lm/LicenseManagementService.svc StartAggregation"));
        }
    }
}
