// Stand-in for EnyimMemcached's MemcachedClient (not served): set, get and delete over memcached's text protocol
// (Debian's memcached serves it), with the first server of the configuration.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Enyim.Caching.Configuration;
using Enyim.Caching.Memcached;

namespace Enyim.Caching
{
    public class MemcachedClient : IDisposable
    {
        private readonly TcpClient tcp;
        private readonly Stream stream;

        public MemcachedClient(MemcachedClientConfiguration configuration)
        {
            if (configuration == null || configuration.Servers.Count == 0)
            {
                throw new ArgumentException("No memcached server configured.", "configuration");
            }
            // Only the first configured server is used, whereas the real client spreads keys over
            // all of its servers.
            var server = configuration.Servers[0];
            tcp = new TcpClient();
            tcp.Connect(server.Address, server.Port);
            stream = tcp.GetStream();
        }

        /// <summary>Stores the value (its text, UTF-8) under key for validFor (at least a second; zero: no expiry).</summary>
        public bool Store(StoreMode mode, string key, object value, TimeSpan validFor)
        {
            var data = Encoding.UTF8.GetBytes(Convert.ToString(value) ?? string.Empty);
            var seconds = validFor <= TimeSpan.Zero ? 0 : Math.Max(1, (int)validFor.TotalSeconds);
            // The text protocol is used whatever Protocol holds, and only the value's text is
            // stored with flags 0, so no type is kept for Get.
            Write(string.Format("{0} {1} 0 {2} {3}\r\n", mode.ToString().ToLowerInvariant(), key, seconds, data.Length));
            stream.Write(data, 0, data.Length);
            Write("\r\n");
            return ReadLine() == "STORED";
        }

        /// <summary>The stored text of key, or default(T) when memcached holds none.</summary>
        public T Get<T>(string key)
        {
            Write("get " + key + "\r\n");
            var line = ReadLine();
            if (!line.StartsWith("VALUE ", StringComparison.Ordinal))
            {
                return default(T);
            }
            var length = int.Parse(line.Substring(line.LastIndexOf(' ') + 1));
            var data = new byte[length + 2];
            for (var read = 0; read < data.Length;)
            {
                var n = stream.Read(data, read, data.Length - read);
                if (n <= 0) throw new IOException("memcached closed the connection");
                read += n;
            }
            ReadLine(); // END
            // Only text comes back, so a T that a string cannot be cast to throws
            // InvalidCastException, unlike the real client.
            return (T)(object)Encoding.UTF8.GetString(data, 0, length);
        }

        public bool Remove(string key)
        {
            Write("delete " + key + "\r\n");
            return ReadLine() == "DELETED";
        }

        public void Dispose()
        {
            stream.Dispose();
            tcp.Close();
        }

        private void Write(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private string ReadLine()
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r') line.Append((char)b);
            }
            return line.ToString();
        }
    }
}
