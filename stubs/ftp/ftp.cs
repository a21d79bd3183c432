// Stand-in for the MMS image FTP server (008 MessageDoc.FileUpload): an FTP server on 127.0.0.1:<port>
// keeping files under <folder> (passive mode, binary; folders, upload, download, list, delete).
// Any user name and password are taken. Usage: ftp <folder> <port>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Ftp
{
    /// <summary>
    /// Serves each connection on its own background thread with its own Session, which keeps the
    /// current folder and at most one pending passive listener. Data() stops and clears that
    /// listener, so each STOR, RETR, LIST or NLST needs a fresh PASV or EPSV before it.
    /// </summary>
    public class Program
    {
        static string root;

        public static void Main(string[] args)
        {
            root = Path.GetFullPath(args[0]);
            int port = Convert.ToInt32(args[1]);
            Directory.CreateDirectory(root);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("ftp: 127.0.0.1:" + port + " -> " + root);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => { try { new Session(client).Run(); } catch (Exception) { } }) { IsBackground = true }.Start(); // a failed session ends only itself
            }
        }

        class Session
        {
            TcpClient client;
            StreamWriter writer;
            string cwd = "/";
            TcpListener passive;

            public Session(TcpClient client) { this.client = client; }

            void Reply(string text) { writer.WriteLine(text); }

            // A client path, absolute or relative to the current folder, as a path under the root.
            string Virtual(string arg)
            {
                string p = arg.StartsWith("/") ? arg : cwd.TrimEnd('/') + "/" + arg;
                var parts = new System.Collections.Generic.List<string>();
                foreach (string s in p.Replace('\\', '/').Split('/'))
                {
                    if (s == "" || s == ".") continue;
                    if (s == "..") { if (parts.Count > 0) parts.RemoveAt(parts.Count - 1); continue; }
                    parts.Add(s);
                }
                return "/" + string.Join("/", parts);
            }

            string Local(string arg) { return Path.Combine(root, Virtual(arg).TrimStart('/')); }

            Stream Data()
            {
                TcpClient c = passive.AcceptTcpClient();
                passive.Stop();
                passive = null;
                return c.GetStream();
            }

            public void Run()
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
                    writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                    Reply("220 127.0.0.1 FTP ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int sp = line.IndexOf(' ');
                        string cmd = (sp < 0 ? line : line.Substring(0, sp)).ToUpperInvariant();
                        string arg = sp < 0 ? "" : line.Substring(sp + 1);
                        try
                        {
                            switch (cmd)
                            {
                                case "USER": Reply("331 Password required"); break;
                                case "PASS": Reply("230 Logged in"); break;
                                case "SYST": Reply("215 UNIX Type: L8"); break;
                                case "FEAT": Reply("211-Features:"); Reply(" PASV"); Reply(" SIZE"); Reply(" UTF8"); Reply("211 End"); break;
                                case "OPTS": Reply("200 OK"); break;
                                case "NOOP": Reply("200 OK"); break;
                                // TYPE is acknowledged but ignored: a standard server converts
                                // line endings in ASCII mode, while here every transfer copies
                                // bytes unchanged.
                                case "TYPE": Reply("200 Type set"); break;
                                case "PWD":
                                case "XPWD": Reply("257 \"" + cwd + "\""); break;
                                case "CWD":
                                    if (Directory.Exists(Local(arg))) { cwd = Virtual(arg); Reply("250 OK"); }
                                    else Reply("550 No such folder");
                                    break;
                                case "CDUP": cwd = Virtual(".."); Reply("250 OK"); break;
                                case "MKD":
                                case "XMKD":
                                    if (Directory.Exists(Local(arg))) { Reply("550 Folder exists"); break; }
                                    Directory.CreateDirectory(Local(arg));
                                    Reply("257 \"" + Virtual(arg) + "\" created");
                                    break;
                                case "RMD": Directory.Delete(Local(arg)); Reply("250 OK"); break;
                                case "DELE":
                                    if (!File.Exists(Local(arg))) { Reply("550 No such file"); break; }
                                    File.Delete(Local(arg)); Reply("250 OK");
                                    break;
                                case "SIZE":
                                    if (File.Exists(Local(arg))) Reply("213 " + new FileInfo(Local(arg)).Length);
                                    else Reply("550 No such file");
                                    break;
                                case "PASV":
                                case "EPSV":
                                    if (passive != null) passive.Stop();
                                    // The passive listener binds only loopback, and the 227 reply
                                    // always names 127,0,0,1 rather than an address reachable from
                                    // elsewhere.
                                    passive = new TcpListener(IPAddress.Loopback, 0);
                                    passive.Start();
                                    int port = ((IPEndPoint)passive.LocalEndpoint).Port;
                                    if (cmd == "EPSV") Reply("229 Entering Extended Passive Mode (|||" + port + "|)");
                                    else Reply("227 Entering Passive Mode (127,0,0,1," + (port / 256) + "," + (port % 256) + ")");
                                    break;
                                case "STOR":
                                    if (passive == null) { Reply("425 Use PASV first"); break; }
                                    Reply("150 Ready");
                                    using (Stream data = Data())
                                    using (FileStream f = File.Create(Local(arg)))
                                        data.CopyTo(f);
                                    Reply("226 Transfer complete");
                                    break;
                                case "RETR":
                                    if (passive == null) { Reply("425 Use PASV first"); break; }
                                    if (!File.Exists(Local(arg))) { Reply("550 No such file"); break; }
                                    Reply("150 Ready");
                                    using (Stream data = Data())
                                    using (FileStream f = File.OpenRead(Local(arg)))
                                        f.CopyTo(data);
                                    Reply("226 Transfer complete");
                                    break;
                                case "LIST":
                                case "NLST":
                                    if (passive == null) { Reply("425 Use PASV first"); break; }
                                    string dir = arg.StartsWith("-") || arg == "" ? Local(".") : Local(arg);
                                    Reply("150 Listing");
                                    using (Stream data = Data())
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        if (Directory.Exists(dir))
                                        {
                                            foreach (string d in Directory.GetDirectories(dir))
                                                sb.Append(cmd == "NLST" ? Path.GetFileName(d) : "drwxr-xr-x 1 ftp ftp 0 " + Directory.GetLastWriteTime(d).ToString("MMM dd HH:mm", System.Globalization.CultureInfo.InvariantCulture) + " " + Path.GetFileName(d)).Append("\r\n");
                                            foreach (string f in Directory.GetFiles(dir))
                                                sb.Append(cmd == "NLST" ? Path.GetFileName(f) : "-rw-r--r-- 1 ftp ftp " + new FileInfo(f).Length + " " + File.GetLastWriteTime(f).ToString("MMM dd HH:mm", System.Globalization.CultureInfo.InvariantCulture) + " " + Path.GetFileName(f)).Append("\r\n");
                                        }
                                        byte[] b = Encoding.UTF8.GetBytes(sb.ToString());
                                        data.Write(b, 0, b.Length);
                                    }
                                    Reply("226 Transfer complete");
                                    break;
                                case "QUIT": Reply("221 Bye"); return;
                                // Active mode (PORT, EPRT) and commands such as RNFR, RNTO or MDTM
                                // fall here and get 502.
                                default: Reply("502 Command not implemented"); break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure, including RMD on a folder that is not empty, is
                            // answered 550 with the exception text, where a standard server picks
                            // the code by cause.
                            Reply("550 " + ex.Message.Replace("\r", " ").Replace("\n", " "));
                        }
                    }
                }
            }
        }
    }
}
