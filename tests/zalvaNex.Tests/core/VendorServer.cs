/*
 * Start runs under a lock, and a non-null host means the webhost process is already up for this
 * run. The first call puts the config file and Data texts beside the runner, refuses a port that
 * already answers, picks the webhost executable, and launches it under mono with the vendor folder
 * and port. It then waits for the port to answer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;

namespace zalvaNex.Tests
{
    /// <summary>
    /// Starts the vendor stand-in (stubs/vendor under stubs/webhost) on 127.0.0.1:8091, the address the
    /// program's settings name, on the tests' database (Base.DataSource, set by TestDatabase); once for the test run, stopped when it ends.
    /// The test command builds stubs/webhost and stubs/vendor first.
    /// </summary>
    public static class VendorServer
    {
        public const int Port = 8091;
        static readonly object gate = new object();
        static Process host;

        /// <summary>
        /// CallerFilePath supplies this source file's compile-time path; three levels up from
        /// tests/zalvaNex.Tests/core is the repository root, so the source tree must still be there
        /// when the tests run.
        /// </summary>
        static string Repo([CallerFilePath] string here = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", ".."));
        }

        public static void Start()
        {
            lock (gate)
            {
                if (host != null) return;
                // ManagerBase wants TimpleClient.xml beside the program (shipped beside zalvaNex.exe), the
                // message screen its Data texts; under the test runner the program's folder is the runner's.
                string beside = Path.Combine(System.Windows.Forms.Application.StartupPath, "TimpleClient.xml");
                // An existing file is kept, while the Data texts below are overwritten every run.
                if (!File.Exists(beside)) File.Copy(Path.Combine(Repo(), "TimpleClient.xml"), beside);
                Directory.CreateDirectory(Path.Combine(System.Windows.Forms.Application.StartupPath, "Data"));
                foreach (string text in Directory.GetFiles(Path.Combine(Repo(), "008_zalvaNexMessage", "Data")))
                    File.Copy(text, Path.Combine(System.Windows.Forms.Application.StartupPath, "Data", Path.GetFileName(text)), true);
                // Checked before launching so that a process left from earlier is not taken for
                // the new one.
                if (Listening()) throw new InvalidOperationException("127.0.0.1:" + Port + " is taken; stop the running vendor stand-in first.");
                string testDir = Path.GetDirectoryName(typeof(VendorServer).Assembly.Location);
                string exe = Environment.GetEnvironmentVariable("ZALVANEX_WEBHOST");
                // Without ZALVANEX_WEBHOST the build output beside the test assembly is tried; if
                // that path, or the one the variable names, does not exist, the copy built under
                // stubs/webhost is used.
                if (string.IsNullOrEmpty(exe)) exe = Path.Combine(testDir, "..", "..", "..", "webhost", "Debug", "net48", "webhost.exe");
                if (!File.Exists(exe)) exe = Path.Combine(Repo(), "stubs", "webhost", "bin", "Debug", "net48", "webhost.exe");
                ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" \"" + Path.Combine(Repo(), "stubs", "vendor") + "\" " + Port)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                // Reads Base.DataSource, so TestDatabase must be constructed before the first
                // Start.
                psi.EnvironmentVariables["ZALVANEX_VENDOR_DB"] = "Provider=SQLOLEDB.1;" + zalvaNex.Common.Biz.Base.DataSource;
                host = Process.Start(psi);
                // Empty handlers with asynchronous reads keep both redirected pipes drained, so
                // the child never blocks on a full output buffer.
                host.OutputDataReceived += delegate { };
                host.ErrorDataReceived += delegate { };
                host.BeginOutputReadLine();
                host.BeginErrorReadLine();
                AppDomain.CurrentDomain.ProcessExit += delegate { try { if (!host.HasExited) host.Kill(); } catch (Exception) { } };
                // Polls at most 100 times, 200 ms apart (about 20 seconds), and fails early if the
                // process has exited.
                for (int i = 0; i < 100 && !Listening(); i++)
                {
                    if (host.HasExited) throw new InvalidOperationException("webhost exited: " + exe);
                    Thread.Sleep(200);
                }
            }
        }

        static bool Listening()
        {
            try
            {
                using (TcpClient c = new TcpClient())
                {
                    c.Connect("127.0.0.1", Port);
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
