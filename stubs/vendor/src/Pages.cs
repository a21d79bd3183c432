// Stand-in for the maker's web servers: the plain HTTP pages the program calls, answered from this
// application (web API of WebInterface, SMS pages of MessageInterface, Q&A/QR downloads, updater list).
using System;
using System.IO;
using System.Web;

namespace Vendor
{
    /// <summary>
    /// Catches each request at BeginRequest, hands known path prefixes to WebApi, Sms, Storage,
    /// Update or Download and ends it there; other paths go on to ASP.NET. Download answers 404 for
    /// a missing file.
    /// </summary>
    public class Pages : IHttpModule
    {
        public void Init(HttpApplication app)
        {
            app.BeginRequest += delegate (object sender, EventArgs e)
            {
                HttpContext ctx = ((HttpApplication)sender).Context;
                string path = ctx.Request.Path;
                bool done = true;
                if (path.StartsWith("/ChurchForWeb/api/Mgr/", StringComparison.OrdinalIgnoreCase))
                    WebApi.Handle(ctx, path.Substring("/ChurchForWeb/api/Mgr/".Length));
                else if (path.StartsWith("/sms/", StringComparison.OrdinalIgnoreCase))
                    Sms.Handle(ctx, path.Substring("/sms/".Length));
                else if (path.StartsWith("/storage/", StringComparison.OrdinalIgnoreCase))
                    Storage.Handle(ctx, path.Substring("/storage/".Length));
                else if (path.StartsWith("/qna/", StringComparison.OrdinalIgnoreCase))
                    Download(ctx, Path.Combine(Files.DataFolder, "qna"), path.Substring("/qna/".Length));
                else if (path.StartsWith("/qrcode/", StringComparison.OrdinalIgnoreCase))
                    Download(ctx, Path.Combine(Files.DataFolder, "qrcode"), path.Substring("/qrcode/".Length));
                else if (path.Equals("/update/UpdateXml.asp", StringComparison.OrdinalIgnoreCase))
                    Update.Toc(ctx);
                else if (path.StartsWith("/update/", StringComparison.OrdinalIgnoreCase))
                    Download(ctx, Files.UpdateFolder, path.Substring("/update/".Length));
                else
                    done = false;
                if (done) ((HttpApplication)sender).CompleteRequest();
            };
        }

        public void Dispose() { }

        // <root>/<client>/<file>, or <root>/<file>
        static void Download(HttpContext ctx, string root, string rest)
        {
            string file = root;
            foreach (string part in rest.Split('/'))
                file = Path.Combine(file, Files.Safe(HttpUtility.UrlDecode(part)));
            if (!File.Exists(file))
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            ctx.Response.ContentType = MimeMapping.GetMimeMapping(file);
            ctx.Response.BinaryWrite(File.ReadAllBytes(file));
        }
    }
}
