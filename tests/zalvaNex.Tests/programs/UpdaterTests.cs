using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using AutoUpdate;
using Xunit;

namespace zalvaNex.Tests.Programs
{
    // P1: the updater's own update logic (frmUpdate.GetTocFromUrl and UpdateFile) against the file list of the
    // vendor stand-in (update/UpdateXml.asp, files of stubs/vendor/update), the user's "Yes" already given.
    public class UpdaterTests : IClassFixture<TestDatabase>
    {
        public UpdaterTests(TestDatabase db)
        {
            VendorServer.Start();
        }

        // Runs frmUpdate's update over the program folder dir, as AutoUpdateStart does after the dialog, for the
        // main program mainPathFile (by default one that no process runs); returns the message boxes it shows.
        // edit changes the file list before the update; ran gets the file the update names to run after it.
        static List<string> Update(string dir, string mainPathFile = null, Func<string, string> edit = null, string[] ran = null)
        {
            return Ui.Run(() =>
            {
                using (frmUpdate form = new frmUpdate())
                {
                    form.aUpdateUrl = new[] { "http://127.0.0.1:" + VendorServer.Port + "/update" };
                    form.MainPath = dir;
                    form.MainPathFile = mainPathFile ?? Path.Combine(dir, "main" + Guid.NewGuid().ToString("N") + ".exe");
                    BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                    typeof(frmUpdate).GetField("isConfirm", flags).SetValue(form, true);
                    object[] args = { null };
                    string toc = (string)typeof(frmUpdate).GetMethod("GetTocFromUrl", flags).Invoke(form, args);
                    typeof(frmUpdate).GetField("UpdateUrl", flags).SetValue(form, args[0]);
                    object[] update = { edit == null ? toc : edit(toc), null };
                    typeof(frmUpdate).GetMethod("UpdateFile", flags).Invoke(form, update);
                    if (ran != null) ran[0] = (string)update[1];
                }
            });
        }

        // A file published on the update server, dated a day ago; removed again by the caller.
        static string Publish(string content)
        {
            string published = Path.Combine(ProgramServers.Repo(), "stubs", "vendor", "update", "upd" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt");
            Directory.CreateDirectory(Path.GetDirectoryName(published));
            File.WriteAllText(published, content);
            File.SetLastWriteTime(published, DateTime.Now.AddDays(-1));
            return published;
        }

        // An older local copy of the published file, in a folder of its own; removed again by the caller.
        static string OldCopy(string published, out string dir)
        {
            dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string local = Path.Combine(dir, Path.GetFileName(published));
            File.WriteAllText(local, "old version");
            File.SetLastWriteTime(local, DateTime.Now.AddDays(-3));
            return local;
        }

        [Fact]
        public void Update_ReplacesTheLocalFileWhenTheServerHasANewerOne()
        {
            string published = Publish("new version");
            string local = OldCopy(published, out string dir);
            try
            {
                Update(dir);
                Assert.Equal("new version", File.ReadAllText(local));
                Assert.Equal(File.GetLastWriteTime(published).ToString("yyyyMMddHHmm"), File.GetLastWriteTime(local).ToString("yyyyMMddHHmm"));
            }
            finally
            {
                File.Delete(published);
                Directory.Delete(dir, true);
            }
        }

        // A file compared by version and run after the update: the file named to run is the one put in place,
        // not the download's temporary copy.
        [Fact]
        public void Update_ByVersionRunsTheReplacedFile()
        {
            string published = Publish("");
            File.Copy(typeof(frmUpdate).Assembly.Location, published, true);
            string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string[] ran = { null };
            try
            {
                Update(dir, null, toc =>
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.LoadXml(toc);
                    System.Xml.XmlElement file = (System.Xml.XmlElement)doc.SelectSingleNode("//file[@filename='" + Path.GetFileName(published) + "']");
                    file.SetAttribute("overwriteby", "version");
                    file.SetAttribute("version", "99.0.0.0");
                    file.SetAttribute("runafter", "1");
                    return doc.OuterXml;
                }, ran);
                Assert.True(File.Exists(ran[0]), ran[0]);
            }
            finally
            {
                File.Delete(published);
                Directory.Delete(dir, true);
            }
        }

        // A local file whose version resource reads "9,9,9,9", as native files write it, is older than 10.0.0.0.
        [Fact]
        public void Update_ByVersionReadsCommaSeparatedVersionsAsParts()
        {
            string published = Publish("");
            File.Copy(typeof(frmUpdate).Assembly.Location, published, true);
            string local = OldCopy(published, out string dir);
            Encoding latin = Encoding.GetEncoding(28591);
            Func<string, string> utf16 = s => latin.GetString(Encoding.Unicode.GetBytes(s));
            File.WriteAllBytes(local, latin.GetBytes(latin.GetString(File.ReadAllBytes(published)).Replace(utf16("0.0.0.0"), utf16("9,9,9,9"))));
            try
            {
                Update(dir, null, toc =>
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.LoadXml(toc);
                    System.Xml.XmlElement file = (System.Xml.XmlElement)doc.SelectSingleNode("//file[@filename='" + Path.GetFileName(published) + "']");
                    file.SetAttribute("overwriteby", "version");
                    file.SetAttribute("version", "10.0.0.0");
                    return doc.OuterXml;
                });
                Assert.Equal(File.ReadAllBytes(published), File.ReadAllBytes(local));
            }
            finally
            {
                File.Delete(published);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Update_WithTheMainProgramRunning_ReplacesNothingAndAsksToCloseIt()
        {
            // zalvaNex.exe run as README's start command runs it: mono zalvaNex.exe, from its folder
            string testDir = Path.GetDirectoryName(typeof(frmUpdate).Assembly.Location);
            Process main = Process.Start(new ProcessStartInfo("mono", "zalvaNex.exe") { WorkingDirectory = testDir, UseShellExecute = false });
            string published = Publish("new version");
            string local = OldCopy(published, out string dir);
            try
            {
                List<string> boxes = Update(dir, Path.Combine(testDir, "zalvaNex.exe"));
                Assert.Equal("old version", File.ReadAllText(local));
                Assert.Contains(boxes, b => b.Contains("실행중인 프로그램을 종료한 후"));
            }
            finally
            {
                main.Kill();
                File.Delete(published);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Update_WithNothingNewerDownloadsNothing()
        {
            string published = Publish("server copy");
            string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string local = Path.Combine(dir, Path.GetFileName(published));
            File.WriteAllText(local, "local copy");
            try
            {
                Update(dir);
                Assert.Equal("local copy", File.ReadAllText(local));
            }
            finally
            {
                File.Delete(published);
                Directory.Delete(dir, true);
            }
        }

        // The update's end, reached on the update's worker thread, closes the shown window by its close timer.
        [Fact]
        public void UpdateEnd_OnTheWorkerThread_ClosesTheWindow()
        {
            bool closed = false;
            Ui.Run(() =>
            {
                frmUpdate form = new frmUpdate { MainPathFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".exe") };
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(frmUpdate).GetField("IsLoaded", flags).SetValue(form, true);
                typeof(frmUpdate).GetField("showMessage", flags).SetValue(form, false);
                System.Threading.Thread worker = new System.Threading.Thread(() => typeof(frmUpdate).GetMethod("ExecuteMainUnloadForm", flags).Invoke(form, new object[] { "" }));
                typeof(frmUpdate).GetField("thread", flags).SetValue(form, worker);
                form.Show();
                worker.Start();
                for (int i = 0; i < 100 && !form.IsDisposed && form.Visible; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                closed = form.IsDisposed || !form.Visible;
                form.Dispose();
            });
            Assert.True(closed, "the updater window is still open");
        }

        [Fact]
        public void Updater_WithNothingNewer_EndsByItself()
        {
            // zalvaNexUpgrader.exe started as the main program starts it, from a folder of its own whose
            // settings name the vendor stand-in; with nothing newer there it closes without a question
            string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string testDir = Path.GetDirectoryName(typeof(frmUpdate).Assembly.Location);
            foreach (string file in new[] { "zalvaNexUpgrader.exe", "DevExpress.StandIn.dll" })
                File.Copy(Path.Combine(testDir, file), Path.Combine(dir, file));
            File.WriteAllText(Path.Combine(dir, "zalvaNexUpgrader.exe.config"), "<configuration><appSettings><add key=\"UpdateUrl\" value=\"http://127.0.0.1:"
                + VendorServer.Port + "/update\" /></appSettings></configuration>");
            Process updater = Process.Start(new ProcessStartInfo("mono", "zalvaNexUpgrader.exe SHOW") { WorkingDirectory = dir, UseShellExecute = false });
            try
            {
                Assert.True(updater.WaitForExit(60000), "the updater is still open");
            }
            finally
            {
                if (!updater.HasExited) updater.Kill();
                Directory.Delete(dir, true);
            }
        }
    }
}
