// Stand-in for the maker's update server page UpdateXml.asp: the updater's file list (TOC), one
// element per file of the update folder, compared by date.
using System;
using System.Configuration;
using System.IO;
using System.Web;
using System.Xml;

namespace Vendor
{
    /// <summary>
    /// Lists the top-level files of the update folder, with each last-write time as yyyyMMddHHmmss;
    /// a missing folder gives an empty list.
    /// </summary>
    public static class Update
    {
        public static void Toc(HttpContext ctx)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("files");
            doc.AppendChild(root);
            string dir = Files.UpdateFolder;
            if (Directory.Exists(dir))
            {
                foreach (string f in Directory.GetFiles(dir))
                {
                    XmlElement e = doc.CreateElement("file");
                    e.SetAttribute("filename", Path.GetFileName(f));
                    e.SetAttribute("path", ConfigurationManager.AppSettings["UpdatePath"] ?? "");
                    e.SetAttribute("overwriteby", "date");
                    e.SetAttribute("version", "");
                    e.SetAttribute("yyyymmddhhnnss", File.GetLastWriteTime(f).ToString("yyyyMMddHHmmss"));
                    e.SetAttribute("register", "0");
                    e.SetAttribute("runafter", "0");
                    e.SetAttribute("askbeforerun", "0");
                    e.SetAttribute("msgbeforerun", "");
                    root.AppendChild(e);
                }
            }
            ctx.Response.ContentType = "text/xml";
            ctx.Response.Write(doc.OuterXml);
        }
    }
}
