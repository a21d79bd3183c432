// Stand-in for the DoctorGu utility library's FTP client and file-name helper (not served by any
// registry), as 008 MessageDoc.FileUpload calls them: connect, make a folder, put a file, disconnect.
// The host and port the code names are not called: the server is the FTP stand-in on this machine
// (stubs/ftp), from the setting "FtpServer" (default ftp://127.0.0.1:2121/).
using System;
using System.Configuration;
using System.IO;
using System.Net;

namespace DoctorGu
{
    public class DrFTP
    {
        Uri server;
        NetworkCredential credential;

        public DrFTP(bool usePassive)
        {
        }

        public void Connect(string host, int port, string user, string password)
        {
            server = new Uri(ConfigurationManager.AppSettings["FtpServer"] ?? "ftp://127.0.0.1:2121/");
            credential = new NetworkCredential(user, password);
        }

        FtpWebRequest Request(string path, string method)
        {
            FtpWebRequest r = (FtpWebRequest)WebRequest.Create(new Uri(server, path));
            r.Method = method;
            r.Credentials = credential;
            r.UsePassive = true;
            r.UseBinary = true;
            return r;
        }

        public void CreateDirectory(string path)
        {
            Request(path, WebRequestMethods.Ftp.MakeDirectory).GetResponse().Close();
        }

        public void PutFile(string localFile, string remotePath)
        {
            FtpWebRequest r = Request(remotePath, WebRequestMethods.Ftp.UploadFile);
            byte[] data = File.ReadAllBytes(localFile);
            using (Stream s = r.GetRequestStream()) s.Write(data, 0, data.Length);
            r.GetResponse().Close();
        }

        public void Disconnect()
        {
            server = null;
        }
    }

    public static partial class DrFile
    {
        /// <summary>The extension of a file name, without the dot ("a/b.jpg" gives "jpg"; none gives "").</summary>
        public static string GetExtFromFileExt(string fileName)
        {
            return Path.GetExtension(fileName).TrimStart('.');
        }
    }
}
