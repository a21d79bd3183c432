namespace zalvaNex.Common.Biz
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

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
        /// once. For example, "CSP001" gives C:\App\Layout\CSP001.xml, and "Form\View" gives
        /// C:\App\Layout\Form\View.xml in its own folder. A folder that cannot be created raises an
        /// exception to the caller.
        /// </summary>
        public string GetLayouPath(string layoutname)
        {
            string dir = (this.XmlDir + layoutname).Substring(0, (this.XmlDir + layoutname).Replace("/", "\\").LastIndexOf("\\") + 1);
            try
            {
                if (!Directory.Exists(dir))
                {
                    DirectoryInfo info = Directory.CreateDirectory(dir);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (this.XmlDir + layoutname + ".xml");
        }

        /// <summary>
        /// Reads each saved setting back from its own file in the Layout folder (Layout\CSP001.xml
        /// and so on). A setting with no file keeps its current value.
        /// </summary>
        public void ReadXml()
        {
            this.XmlValue_ExploreSplitterPosition = this.ReadValue(this.XmlName_ExploreSplitterPosition, this.XmlValue_ExploreSplitterPosition);
            this.XmlValue_Explorer = this.ReadValue(this.XmlName_Explorer, this.XmlValue_Explorer);
            this.XmlValue_ExplorerEduTab = this.ReadValue(this.XmlName_ExplorerEduTab, this.XmlValue_ExplorerEduTab);
            this.XmlValue_ExplorerGroupTab = this.ReadValue(this.XmlName_ExplorerGroupTab, this.XmlValue_ExplorerGroupTab);
            this.XmlValue_MainSplitter = this.ReadValue(this.XmlName_MainSplitter, this.XmlValue_MainSplitter);
            this.XmlValue_RibbonMinimized = this.ReadValue(this.XmlName_RibbonMinimized, this.XmlValue_RibbonMinimized);
            this.XmlValue_Skin = this.ReadValue(this.XmlName_Skin, this.XmlValue_Skin);
        }

        /// <summary>
        /// Writes every setting to its own file in the Layout folder, one element named after the
        /// setting holding its value.
        /// </summary>
        public void WriteXml()
        {
            this.WriteValue(this.XmlName_ExploreSplitterPosition, this.XmlValue_ExploreSplitterPosition);
            this.WriteValue(this.XmlName_Explorer, this.XmlValue_Explorer);
            this.WriteValue(this.XmlName_ExplorerEduTab, this.XmlValue_ExplorerEduTab);
            this.WriteValue(this.XmlName_ExplorerGroupTab, this.XmlValue_ExplorerGroupTab);
            this.WriteValue(this.XmlName_MainSplitter, this.XmlValue_MainSplitter);
            this.WriteValue(this.XmlName_RibbonMinimized, this.XmlValue_RibbonMinimized);
            this.WriteValue(this.XmlName_Skin, this.XmlValue_Skin);
        }

        private string ReadValue(string name, string value)
        {
            string path = this.GetLayouPath(name);
            if (!File.Exists(path))
            {
                return value;
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            using (FileStream stream = File.OpenRead(path))
            {
                doc.Load(stream);
            }
            return doc.DocumentElement.InnerText;
        }

        private void WriteValue(string name, string value)
        {
            XmlTextWriter writer = new XmlTextWriter(this.GetLayouPath(name), System.Text.Encoding.UTF8);
            try
            {
                writer.WriteStartDocument();
                writer.WriteElementString(name, value);
                writer.WriteEndDocument();
            }
            finally
            {
                writer.Close();
            }
        }
    }
}
