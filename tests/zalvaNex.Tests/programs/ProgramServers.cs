/*
 * Launches two helper programs under mono, an SMTP receiver on the fixed port and the VelveVia web
 * pages on a free one, each at most once per test run behind one lock. Start waits for each to
 * accept connections, and the process-exit hook kills it when the run ends. Later calls return the
 * cached folder or address.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;

namespace zalvaNex.Tests.Programs
{
    /// <summary>
    /// Starts, as VendorServer does, the SMTP stand-in (stubs/smtp) on 127.0.0.1:2525, the port the VelveVia
    /// web.config names, writing to a folder of its own, and the VelveVia pages under stubs/webhost on a free
    /// port; once for the test run, stopped when it ends.
    /// </summary>
    public static class ProgramServers
    {
        public const int SmtpPort = 2525;
        /// <summary>
        /// One lock guards both cached values, so concurrent tests start each process only once.
        /// </summary>
        static readonly object gate = new object();
        /// <summary>
        /// Null until the SMTP process is started; later calls return it.
        /// </summary>
        static string mailFolder;
        /// <summary>
        /// Zero means the web pages are not started yet.
        /// </summary>
        static int webPort;

        /// <summary>
        /// CallerFilePath supplies this source file's path; three levels up from its folder is the
        /// repository root.
        /// </summary>
        public static string Repo([CallerFilePath] string here = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", ".."));
        }

        /// <summary>The folder the SMTP stand-in writes each message to.</summary>
        public static string StartSmtp()
        {
            lock (gate)
            {
                if (mailFolder != null) return mailFolder;
                // A process already answering on the port would take the messages, so starting is
                // refused.
                if (Listening(SmtpPort)) throw new InvalidOperationException("127.0.0.1:" + SmtpPort + " is taken; stop the running SMTP stand-in first.");
                // A new folder name for each run keeps earlier runs' messages out.
                string folder = Path.Combine(Path.GetTempPath(), "zalvanex-mail-" + Guid.NewGuid().ToString("N"));
                Start(Exe("smtp"), "\"" + folder + "\" " + SmtpPort, SmtpPort);
                return mailFolder = folder;
            }
        }

        /// <summary>The address of the VelveVia pages (the data service they call is the vendor stand-in).</summary>
        public static string StartVelveVia()
        {
            lock (gate)
            {
                if (webPort == 0)
                {
                    // Binding to port 0 lets the system choose a free port, which is read and
                    // released before the web host is given it.
                    TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                    free.Start();
                    int port = ((IPEndPoint)free.LocalEndpoint).Port;
                    free.Stop();
                    Start(Exe("webhost"), "\"" + Path.Combine(Repo(), "028_zalvaNexVelveVia", "src") + "\" " + port, port);
                    webPort = port;
                }
                return "http://127.0.0.1:" + webPort + "/";
            }
        }

        static string Exe(string name)
        {
            string testDir = Path.GetDirectoryName(typeof(ProgramServers).Assembly.Location);
            // The build output beside the test assembly is tried first, then the stub's own bin
            // folder.
            string exe = Path.Combine(testDir, "..", "..", "..", name, "Debug", "net48", name + ".exe");
            if (!File.Exists(exe)) exe = Path.Combine(Repo(), "stubs", name, "bin", "Debug", "net48", name + ".exe");
            return exe;
        }

        static void Start(string exe, string arguments, int port)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            Process host = Process.Start(psi);
            // Output is redirected and read asynchronously by empty handlers so the child's pipes
            // are drained.
            host.OutputDataReceived += delegate { };
            host.ErrorDataReceived += delegate { };
            host.BeginOutputReadLine();
            host.BeginErrorReadLine();
            // Kills the child when the test process exits, ignoring any error.
            AppDomain.CurrentDomain.ProcessExit += delegate { try { if (!host.HasExited) host.Kill(); } catch (Exception) { } };
            // Waits up to 100 tries 200 ms apart, about 20 seconds, and fails at once if the
            // process exits.
            for (int i = 0; i < 100 && !Listening(port); i++)
            {
                if (host.HasExited) throw new InvalidOperationException("exited: " + exe);
                Thread.Sleep(200);
            }
        }

        static bool Listening(int port)
        {
            try
            {
                using (TcpClient c = new TcpClient())
                {
                    // A successful connect means something listens; a refused connect throws
                    // SocketException and gives false.
                    c.Connect("127.0.0.1", port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
