// Stand-in for Cassini's Request (Cassini is not served): the HttpWorkerRequest that gives ASP.NET one request
// read from a Connection and sends the response back to it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;

namespace Cassini
{
    public class Request : HttpWorkerRequest
    {
        private readonly Host host;
        private readonly Connection connection;
        private readonly string method;
        private readonly string rawUrl;
        private readonly string path;
        private readonly string filePath;
        private readonly string pathInfo;
        private readonly string query;
        private readonly string[] knownHeaders = new string[RequestHeaderMaximum];
        private readonly List<string[]> unknownHeaders = new List<string[]>();
        private bool headersSent;

        public Request(Host host, Connection connection)
        {
            this.host = host;
            this.connection = connection;
            method = connection.HttpMethod;
            rawUrl = connection.RawUrl;
            var q = rawUrl.IndexOf('?');
            path = HttpUtility.UrlDecode(q < 0 ? rawUrl : rawUrl.Substring(0, q));
            query = q < 0 ? string.Empty : rawUrl.Substring(q + 1);
            foreach (var pair in connection.Headers)
            {
                var index = GetKnownRequestHeaderIndex(pair[0]);
                if (index >= 0)
                {
                    knownHeaders[index] = pair[1];
                }
                else
                {
                    unknownHeaders.Add(pair);
                }
            }
            // "/app/Service.asmx/Method": the file is the first segment that is a file of the folder, the rest is path info.
            filePath = path;
            pathInfo = string.Empty;
            var start = 0;
            while ((start = path.IndexOf('/', start + 1)) > 0)
            {
                var head = path.Substring(0, start);
                if (head.LastIndexOf('.') > head.LastIndexOf('/') && File.Exists(MapPath(head)))
                {
                    filePath = head;
                    pathInfo = path.Substring(start);
                    break;
                }
            }
        }

        public override string GetUriPath() { return path; }

        public override string GetQueryString() { return query; }

        public override byte[] GetQueryStringRawBytes() { return System.Text.Encoding.UTF8.GetBytes(query); }

        public override string GetRawUrl() { return rawUrl; }

        public override string GetHttpVerbName() { return method; }

        public override string GetHttpVersion() { return connection.ProtocolVersion; }

        public override string GetRemoteAddress() { return connection.RemoteAddress; }

        public override int GetRemotePort() { return connection.RemotePort; }

        public override string GetLocalAddress() { return connection.LocalAddress; }

        public override int GetLocalPort() { return connection.LocalPort; }

        public override string GetServerName() { return "localhost"; }

        public override string GetProtocol() { return "HTTP"; }

        public override string GetFilePath() { return filePath; }

        public override string GetPathInfo() { return pathInfo; }

        public override string GetFilePathTranslated() { return MapPath(filePath); }

        public override string GetAppPath() { return host.VirtualPath.TrimEnd('/') == string.Empty ? "/" : host.VirtualPath.TrimEnd('/'); }

        public override string GetAppPathTranslated() { return host.PhysicalPath; }

        public override string MapPath(string virtualPath)
        {
            var relative = virtualPath ?? string.Empty;
            if (relative.StartsWith(host.VirtualPath, StringComparison.OrdinalIgnoreCase))
            {
                relative = relative.Substring(host.VirtualPath.Length);
            }
            else if (relative + "/" == host.VirtualPath)
            {
                relative = string.Empty;
            }
            return Path.Combine(host.PhysicalPath, relative.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        public override string GetKnownRequestHeader(int index) { return knownHeaders[index]; }

        public override string GetUnknownRequestHeader(string name)
        {
            var pair = unknownHeaders.Find(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase));
            return pair == null ? null : pair[1];
        }

        public override string[][] GetUnknownRequestHeaders() { return unknownHeaders.ToArray(); }

        public override string GetServerVariable(string name)
        {
            switch (name)
            {
                case "SERVER_SOFTWARE": return "Cassini";
                case "HTTPS": return "off";
                default: return string.Empty;
            }
        }

        public override byte[] GetPreloadedEntityBody() { return null; }

        public override bool IsEntireEntityBodyIsPreloaded() { return false; }

        public override int ReadEntityBody(byte[] buffer, int size) { return ReadEntityBody(buffer, 0, size); }

        public override int ReadEntityBody(byte[] buffer, int offset, int size)
        {
            var data = connection.ReadBody(size);
            Buffer.BlockCopy(data, 0, buffer, offset, data.Length);
            return data.Length;
        }

        public override void SendStatus(int statusCode, string statusDescription) { connection.SetStatus(statusCode, statusDescription); }

        public override void SendKnownResponseHeader(int index, string value)
        {
            if (!headersSent)
            {
                connection.AddHeader(GetKnownResponseHeaderName(index), value);
            }
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (!headersSent)
            {
                connection.AddHeader(name, value);
            }
        }

        /// <summary>
        /// The length ASP.NET passes is ignored here. HttpWorkerRequest's contract is to add a
        /// Content-Length header from it; instead, Connection.Close sets the length from the
        /// buffered body.
        /// </summary>
        public override void SendCalculatedContentLength(int contentLength) { }

        public override bool HeadersSent() { return headersSent; }

        /// <summary>
        /// This always reports a live client. HttpWorkerRequest's contract is to report whether the
        /// client connection is still active, so a request keeps running after its client has gone.
        /// </summary>
        public override bool IsClientConnected() { return true; }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            headersSent = true;
            if (length > 0)
            {
                connection.Write(data, 0, length);
            }
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var file = File.OpenRead(filename))
            {
                SendResponseFromStream(file, offset, length);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            // A file passed by handle fails here with NotSupportedException. HttpWorkerRequest's
            // contract is to send that file's bytes, so only the by-name overload above works.
            throw new NotSupportedException("Cassini sends files by name.");
        }

        private void SendResponseFromStream(Stream stream, long offset, long length)
        {
            if (length < 0)
            {
                length = stream.Length - offset;
            }
            stream.Seek(offset, SeekOrigin.Begin);
            var buffer = new byte[65536];
            while (length > 0)
            {
                var read = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, length));
                if (read <= 0)
                {
                    break;
                }
                SendResponseFromMemory(buffer, read);
                length -= read;
            }
        }

        /// <summary>
        /// Nothing reaches the client on a flush here, final or not. HttpWorkerRequest's contract
        /// is to send all pending response data. This stub only stops further response headers, and
        /// the body goes out when EndOfRequest closes the connection.
        /// </summary>
        public override void FlushResponse(bool finalFlush)
        {
            headersSent = true;
        }

        public override void EndOfRequest()
        {
            connection.Close();
        }
    }
}
