// Stand-in for the App Server's SMTP server: accepts mail on a local port (HELO/EHLO, MAIL FROM, RCPT TO, DATA, RSET,
// NOOP, QUIT) and writes each message as it came (headers and body) to <folder>/<time>-<n>.eml. No relaying, no auth.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
    public class SmtpSink
    {
        private readonly TcpListener listener;
        private readonly string folder;
        private int count;

        public SmtpSink(int port, string folder)
        {
            this.folder = Directory.CreateDirectory(folder).FullName;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 25;
            var folder = args.Length > 1 ? args[1] : "mail";
            new SmtpSink(port, folder).Start();
            Console.WriteLine("SMTP sink on localhost:{0}, mail in {1}", port, Path.GetFullPath(folder));
            Thread.Sleep(Timeout.Infinite);
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 localhost SMTP sink");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    switch (command)
                    {
                        case "EHLO":
                        case "HELO":
                            writer.WriteLine("250 localhost");
                            break;
                        case "DATA":
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var message = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            }
                            var name = string.Format("{0:yyyyMMddHHmmssfff}-{1}.eml", DateTime.UtcNow, Interlocked.Increment(ref count));
                            File.WriteAllText(Path.Combine(folder, name), message.ToString(), Encoding.ASCII);
                            writer.WriteLine("250 OK: kept as " + name);
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            // MAIL FROM, RCPT TO, RSET, NOOP: every sender and recipient is taken.
                            writer.WriteLine("250 OK");
                            break;
                    }
                }
            }
        }
    }
}
