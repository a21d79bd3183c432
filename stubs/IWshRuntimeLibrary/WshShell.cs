// Stand-in for the Windows Script Host COM library (IWshRuntimeLibrary), which Mono lacks: a shortcut
// is saved as a freedesktop .desktop file beside the path it was asked for.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string IconLocation { get; set; }
        string Arguments { get; set; }
        string Description { get; set; }
        void Save();
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new Shortcut(PathLink);
        }

        private class Shortcut : IWshShortcut
        {
            private readonly string pathLink;
            public Shortcut(string PathLink) { pathLink = PathLink; }
            public string TargetPath { get; set; }
            public string IconLocation { get; set; }
            public string Arguments { get; set; }
            public string Description { get; set; }

            public void Save()
            {
                // Exec starts the target through mono with the arguments, where a Windows shortcut
                // starts the target itself.
                string text = "[Desktop Entry]\nType=Application\nName=" + Path.GetFileNameWithoutExtension(pathLink)
                    + "\nComment=" + Description + "\nExec=mono \"" + TargetPath + "\" " + Arguments
                    + "\nIcon=" + IconLocation + "\n";
                File.WriteAllText(Path.ChangeExtension(pathLink, ".desktop"), text, new UTF8Encoding(false));
            }
        }
    }
}
