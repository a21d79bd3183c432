// Stand-in for the mail server (SMTP relay): accepts mail on 127.0.0.1:<port> and writes each message,
// as received (headers and body), to <folder>/<time>-<n>.eml, with the envelope sender and recipients
// in X-Envelope-From / X-Envelope-To lines first. Usage: smtp <folder> <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Smtp
{
    /// <summary>
    /// Serves each connection on its own background thread. A Session keeps the envelope sender and
    /// recipients until DATA, RSET or a new MAIL clears them, and Interlocked raises the shared
    /// counter so file names stay distinct across threads.
    /// </summary>
    public class Program
    {
        static string folder;
        static int count;

        public static void Main(string[] args)
        {
            folder = Path.GetFullPath(args[0]);
            int port = Convert.ToInt32(args[1]);
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("smtp: 127.0.0.1:" + port + " -> " + folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => { try { Session(client); } catch (Exception) { } }) { IsBackground = true }.Start(); // a failed session ends only itself
            }
        }

        static void Session(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
                StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                string from = null;
                List<string> to = new List<string>();
                writer.WriteLine("220 127.0.0.1 SMTP ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    string arg = line.Length > 5 ? line.Substring(5).Trim() : "";
                    switch (cmd)
                    {
                        case "EHLO":
                            writer.WriteLine("250-127.0.0.1");
                            // Only 8BITMIME is advertised, and AUTH, STARTTLS or SIZE, if sent,
                            // get 502.
                            writer.WriteLine("250 8BITMIME");
                            break;
                        case "HELO":
                            writer.WriteLine("250 127.0.0.1");
                            break;
                        case "MAIL":
                            from = Address(arg);
                            to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "RCPT":
                            if (from == null) { writer.WriteLine("503 MAIL first"); break; }
                            to.Add(Address(arg));
                            writer.WriteLine("250 OK");
                            break;
                        case "DATA":
                            if (from == null || to.Count == 0) { writer.WriteLine("503 MAIL and RCPT first"); break; }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            StringBuilder data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                            string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Interlocked.Increment(ref count) + ".eml";
                            File.WriteAllText(Path.Combine(folder, name),
                                "X-Envelope-From: " + from + "\r\nX-Envelope-To: " + string.Join(", ", to) + "\r\n" + data, new UTF8Encoding(false));
                            writer.WriteLine("250 OK " + name);
                            from = null;
                            to.Clear();
                            break;
                        case "RSET":
                            from = null;
                            to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "NOOP":
                            writer.WriteLine("250 OK");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            writer.WriteLine("502 Command not implemented");
                            break;
                    }
                }
            }
        }

        // "FROM:<a@b>" -> "a@b"
        static string Address(string arg)
        {
            int i = arg.IndexOf('<'), j = arg.IndexOf('>');
            if (i >= 0 && j > i) return arg.Substring(i + 1, j - i - 1);
            int c = arg.IndexOf(':');
            return (c >= 0 ? arg.Substring(c + 1) : arg).Trim();
        }
    }
}
