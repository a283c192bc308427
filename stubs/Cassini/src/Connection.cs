// Stand-in for Cassini's connection (Cassini is not served): one HttpListener request, read and answered from the
// ASP.NET application domain through this object; the response is kept until the request ends, then sent whole.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Cassini
{
    public class Connection : MarshalByRefObject
    {
        private readonly HttpListenerContext context;
        private readonly MemoryStream body = new MemoryStream();
        private bool closed;

        public Connection(HttpListenerContext context)
        {
            this.context = context;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public string HttpMethod { get { return context.Request.HttpMethod; } }

        public string RawUrl { get { return context.Request.RawUrl; } }

        public string ProtocolVersion { get { return "HTTP/" + context.Request.ProtocolVersion; } }

        public string LocalAddress { get { return context.Request.LocalEndPoint.Address.ToString(); } }

        public int LocalPort { get { return context.Request.LocalEndPoint.Port; } }

        public string RemoteAddress { get { return context.Request.RemoteEndPoint.Address.ToString(); } }

        public int RemotePort { get { return context.Request.RemoteEndPoint.Port; } }

        /// <summary>The request headers as name/value pairs.</summary>
        public string[][] Headers
        {
            get
            {
                var headers = context.Request.Headers;
                var pairs = new string[headers.Count][];
                for (var i = 0; i < headers.Count; i++)
                {
                    pairs[i] = new[] { headers.GetKey(i), headers.Get(i) };
                }
                return pairs;
            }
        }

        /// <summary>Reads up to count bytes of the request body; an empty array at its end.</summary>
        public byte[] ReadBody(int count)
        {
            if (!context.Request.HasEntityBody)
            {
                return new byte[0];
            }
            var buffer = new byte[count];
            var read = context.Request.InputStream.Read(buffer, 0, count);
            Array.Resize(ref buffer, Math.Max(read, 0));
            return buffer;
        }

        public void SetStatus(int code, string description)
        {
            context.Response.StatusCode = code;
            if (!string.IsNullOrEmpty(description))
            {
                context.Response.StatusDescription = description;
            }
        }

        public void AddHeader(string name, string value)
        {
            var response = context.Response;
            switch (name.ToLowerInvariant())
            {
                case "content-length":
                case "transfer-encoding":
                case "connection":
                case "keep-alive":
                    // HttpListener writes these itself from the whole body.
                    break;
                case "content-type":
                    response.ContentType = value;
                    break;
                case "location":
                    response.RedirectLocation = value;
                    break;
                default:
                    response.Headers.Add(name, value);
                    break;
            }
        }

        public void Write(byte[] data, int offset, int length)
        {
            body.Write(data, offset, length);
        }

        public void WriteError(int code, string message)
        {
            if (closed)
            {
                return;
            }
            body.SetLength(0);
            SetStatus(code, null);
            AddHeader("Content-Type", "text/plain; charset=utf-8");
            var bytes = Encoding.UTF8.GetBytes(message ?? string.Empty);
            Write(bytes, 0, bytes.Length);
            Close();
        }

        public void Close()
        {
            if (closed)
            {
                return;
            }
            closed = true;
            try
            {
                context.Response.ContentLength64 = body.Length;
                body.Position = 0;
                body.CopyTo(context.Response.OutputStream);
                context.Response.Close();
            }
            catch (HttpListenerException)
            {
                // The client went away.
            }
        }
    }
}
