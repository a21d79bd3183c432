// Stand-in for the maker's servers: where uploaded and offered files are kept.
using System;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace Vendor
{
    public static class Files
    {
        static string Folder(string key, string fallback)
        {
            string f = ConfigurationManager.AppSettings[key] ?? fallback;
            return Path.IsPathRooted(f) ? f : Path.Combine(HostingEnvironment.ApplicationPhysicalPath, f);
        }

        public static string DataFolder { get { return Folder("DataFolder", "App_Data"); } }
        public static string UpdateFolder { get { return Folder("UpdateFolder", "update"); } }

        // One path segment from a client: no folders, no "..".
        public static string Safe(string name)
        {
            name = Path.GetFileName(name ?? "");
            if (name == "" || name == "." || name == "..") throw new ArgumentException("bad file name");
            return name;
        }

        public static string Save(string kind, string clientName, string fileName, byte[] bytes)
        {
            string dir = Path.Combine(DataFolder, kind, Safe(clientName));
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, Safe(fileName)), bytes ?? new byte[0]);
            return dir;
        }

        // The address this application answers on, as the request reached it.
        public static string BaseUrl
        {
            get
            {
                Uri u = HttpContext.Current.Request.Url;
                return u.Scheme + "://" + u.Host + ":" + u.Port + HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/');
            }
        }
    }
}
