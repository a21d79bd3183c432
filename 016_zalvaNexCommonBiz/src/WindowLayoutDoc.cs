namespace zalvaNex.Common.Biz
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the names and last values of saved window settings, and builds their file paths under
    /// the program's Layout folder.
    /// </summary>
    public class WindowLayoutDoc
    {
        /// <summary>
        /// The trailing backslash lets names be appended directly; a startup path of C:\App gives
        /// C:\App\Layout\.
        /// </summary>
        private string XmlDir = (Application.StartupPath + @"\Layout\");
        private string XmlDir3 = (Application.StartupPath + @"\Skin\");
        public static string ConnectionStringPrimary;
        public string XmlName_ExploreSplitterPosition = "CSP001";
        public string XmlName_Explorer = "CEXP002";
        public string XmlName_ExplorerEduTab = "CEXPEDUTAB001";
        public string XmlName_ExplorerGroupTab = "CEXPGROUPTAB003";
        public string XmlName_MainSplitter = "CSP002";
        public string XmlName_RibbonMinimized = "RM002";
        public string XmlName_Skin = "Skin";
        public static string ConnectionStringSecondary;
        public string XmlValue_ExploreSplitterPosition = "";
        public string XmlValue_Explorer = "";
        public string XmlValue_ExplorerEduTab = "";
        public string XmlValue_ExplorerGroupTab = "";
        public string XmlValue_MainSplitter = "";
        public string XmlValue_RibbonMinimized = "";
        public string XmlValue_Skin = "";

        /// <summary>
        /// Creates the Layout folder if needed so the caller can write to the returned path at
        /// once. For example, "CSP001" gives C:\App\Layout\CSP001.xml. A folder that cannot be
        /// created raises an exception to the caller.
        /// </summary>
        public string GetLayouPath(string layoutname)
        {
            try
            {
                if (!Directory.Exists(this.XmlDir))
                {
                    DirectoryInfo info = Directory.CreateDirectory(this.XmlDir);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (this.XmlDir + layoutname + ".xml");
        }
    }
}
