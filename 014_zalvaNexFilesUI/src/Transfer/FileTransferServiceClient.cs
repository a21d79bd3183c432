using System;
using System.Configuration;
using System.Net;
using System.Text;

namespace zalvaNex.Files.Transfer.FileTransferClient
{
    /// <summary>
    /// Client of the file server that keeps the church's stored files (paths are relative to the
    /// server's storage root). The address comes from the FileTransferUrl setting.
    /// </summary>
    public class FileTransferServiceClient
    {
        public static string Url = ConfigurationManager.AppSettings["FileTransferUrl"] ?? "http://127.0.0.1:8091/storage/";

        private static string Call(string op, string query)
        {
            return Url + op + "?" + query;
        }

        private static string Q(string name, string value)
        {
            return name + "=" + Uri.EscapeDataString(value ?? "");
        }

        private static WebClient NewClient()
        {
            WebClient wc = new WebClient();
            wc.Encoding = Encoding.UTF8;
            return wc;
        }

        /// <summary>Stores the bytes as fileName in folder serverPath; returns the stored file's path.</summary>
        public string UploadFile(string serverPath, string fileName, byte[] data)
        {
            using (WebClient wc = NewClient())
                return Encoding.UTF8.GetString(wc.UploadData(Call("upload", Q("folder", serverPath) + "&" + Q("name", fileName)), data));
        }

        public byte[] DownloadFile(string serverFilePath)
        {
            using (WebClient wc = NewClient())
                return wc.DownloadData(Call("download", Q("path", serverFilePath)));
        }

        /// <summary>Moves the file into folder destPath; returns its new path.</summary>
        public string MoveFile(string serverFilePath, string fileName, string destPath)
        {
            using (WebClient wc = NewClient())
                return wc.UploadString(Call("move", Q("path", serverFilePath) + "&" + Q("name", fileName) + "&" + Q("folder", destPath)), "");
        }

        /// <summary>Copies the file into folder destPath; returns the copy's path.</summary>
        public string CopyFile(string serverFilePath, string fileName, string destPath)
        {
            using (WebClient wc = NewClient())
                return wc.UploadString(Call("copy", Q("path", serverFilePath) + "&" + Q("name", fileName) + "&" + Q("folder", destPath)), "");
        }

        public void DeleteFile(string serverFilePath)
        {
            using (WebClient wc = NewClient())
                wc.UploadString(Call("delete", Q("path", serverFilePath)), "");
        }
    }
}
