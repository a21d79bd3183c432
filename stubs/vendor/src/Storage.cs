// Stand-in for the maker's file server (the church file storage): keeps files under
// <DataFolder>/storage/<folder path>, paths given relative to that root ("church/MyFolder/user/a.txt").
// /storage/upload?folder=&name= (body = bytes) -> stored path; download?path=; move|copy?path=&name=&folder= -> new path; delete?path=
using System;
using System.IO;
using System.Web;

namespace Vendor
{
    /// <summary>
    /// Each client path segment goes through Files.Safe. Upload, move and copy write to the name
    /// Place finds free, so a second a.txt in folder docs becomes docs/a(1).txt, and answer that
    /// relative path. Delete answers empty even for a missing file, and a missing source or an
    /// unknown operation gives 404.
    /// </summary>
    public static class Storage
    {
        static string Root { get { return Path.Combine(Files.DataFolder, "storage"); } }

        // Relative path from a client: each segment a plain name (no "..", no rooted paths).
        static string Local(string relative)
        {
            string p = Root;
            foreach (string part in (relative ?? "").Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
                p = Path.Combine(p, Files.Safe(part));
            return p;
        }

        // A free name in the folder: "a.txt", then "a(1).txt", "a(2).txt" ...
        static string Place(string folder, string name)
        {
            name = Files.Safe(name);
            string dir = Local(folder);
            Directory.CreateDirectory(dir);
            string file = name;
            for (int i = 1; File.Exists(Path.Combine(dir, file)); i++)
                file = Path.GetFileNameWithoutExtension(name) + "(" + i + ")" + Path.GetExtension(name);
            return (folder ?? "").Trim('/') + "/" + file;
        }

        public static void Handle(HttpContext ctx, string op)
        {
            HttpRequest rq = ctx.Request;
            string result = "";
            switch (op.ToLowerInvariant())
            {
                case "upload":
                    result = Place(rq.QueryString["folder"], rq.QueryString["name"]);
                    using (FileStream fs = File.Create(Local(result)))
                        rq.InputStream.CopyTo(fs);
                    break;
                case "download":
                    string file = Local(rq.QueryString["path"]);
                    if (!File.Exists(file)) { ctx.Response.StatusCode = 404; return; }
                    ctx.Response.ContentType = "application/octet-stream";
                    ctx.Response.BinaryWrite(File.ReadAllBytes(file));
                    return;
                case "move":
                case "copy":
                    string from = Local(rq.QueryString["path"]);
                    if (!File.Exists(from)) { ctx.Response.StatusCode = 404; return; }
                    result = Place(rq.QueryString["folder"], rq.QueryString["name"]);
                    if (op.ToLowerInvariant() == "move") File.Move(from, Local(result));
                    else File.Copy(from, Local(result));
                    break;
                case "delete":
                    string gone = Local(rq.QueryString["path"]);
                    if (File.Exists(gone)) File.Delete(gone);
                    break;
                default:
                    ctx.Response.StatusCode = 404;
                    return;
            }
            ctx.Response.ContentType = "text/plain";
            ctx.Response.Write(result);
        }
    }
}
