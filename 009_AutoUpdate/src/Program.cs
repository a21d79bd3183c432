using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace AutoUpdate
{
    static class Program
    {
        /// <summary>
        /// The updater of zalvaNex. The main program starts it as "zalvaNexUpgrader.exe SHOW"; it reads the
        /// file list from the update servers, replaces the files that are newer there and starts the main
        /// program again.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmUpdate form = new frmUpdate();
            form.aUpdateUrl = ConfigurationManager.AppSettings["UpdateUrl"].Split(';');
            form.MainPath = Application.StartupPath;
            form.MainPathFile = Path.Combine(Application.StartupPath, "zalvaNex.exe");
            Application.Run(form);
        }
    }
}
