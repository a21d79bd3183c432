// Stand-in for an ASP.NET web server (IIS / xsp, which does not start under this Mono): serves the
// ASP.NET application in a folder on http://127.0.0.1:<port>/ through System.Web.Hosting.
// Usage: webhost <physical folder> <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
    /// <summary>
    /// Main copies itself into the application's bin folder, creates Host inside the ASP.NET
    /// application domain, then hands each HttpListener request to a pool thread. Serve reads the
    /// whole body and headers, Host.Process runs them through HttpRuntime and waits for
    /// EndOfRequest, and the filled Reply is copied back across domains by serialization and
    /// written out.
    /// </summary>
    [Serializable]
    public class Reply
    {
        public int Status = 200;
        public string StatusText = "OK";
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body = new byte[0];
    }

    public class Program
    {
        public static void Main(string[] args)
        {
            string dir = Path.GetFullPath(args[0]);
            int port = Convert.ToInt32(args[1]);

            // The application domain loads this host from the application's bin folder.
            string self = typeof(Program).Assembly.Location;
            string bin = Path.Combine(dir, "bin");
            Directory.CreateDirectory(bin);
            string copy = Path.Combine(bin, Path.GetFileName(self));
            if (!File.Exists(copy) || File.GetLastWriteTimeUtc(copy) < File.GetLastWriteTimeUtc(self))
                File.Copy(self, copy, true);

            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", dir);
            host.Port = port;

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("webhost: " + dir + " on http://127.0.0.1:" + port + "/");

            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(delegate { Serve(host, ctx); });
            }
        }

        static void Serve(Host host, HttpListenerContext ctx)
        {
            try
            {
                HttpListenerRequest req = ctx.Request;
                MemoryStream body = new MemoryStream();
                req.InputStream.CopyTo(body);
                List<string[]> headers = new List<string[]>();
                foreach (string name in req.Headers.AllKeys)
                    headers.Add(new string[] { name, req.Headers[name] });
                string path = req.Url.AbsolutePath.TrimStart('/');
                string query = req.Url.Query.TrimStart('?');

                Reply reply = host.Process(req.HttpMethod, path, query, headers, body.ToArray(), req.RemoteEndPoint.Address.ToString());

                HttpListenerResponse resp = ctx.Response;
                resp.StatusCode = reply.Status;
                resp.StatusDescription = reply.StatusText;
                foreach (string[] h in reply.Headers)
                {
                    // Content-Length and Transfer-Encoding from ASP.NET are dropped because the
                    // body is already complete and its length is set below.
                    if (string.Equals(h[0], "Content-Length", StringComparison.OrdinalIgnoreCase)) continue;
                    if (string.Equals(h[0], "Content-Type", StringComparison.OrdinalIgnoreCase)) { resp.ContentType = h[1]; continue; }
                    if (string.Equals(h[0], "Transfer-Encoding", StringComparison.OrdinalIgnoreCase)) continue;
                    try { resp.AddHeader(h[0], h[1]); } catch (Exception) { }
                }
                resp.ContentLength64 = reply.Body.Length;
                resp.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                resp.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch (Exception) { }
            }
        }
    }

    // Lives in the ASP.NET application domain.
    public class Host : MarshalByRefObject
    {
        public int Port;

        public override object InitializeLifetimeService() { return null; }

        public Reply Process(string verb, string page, string query, List<string[]> headers, byte[] body, string remote)
        {
            Reply reply = new Reply();
            Request wr = new Request(page, query, verb, headers, body, remote, Port, reply);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne();
            reply.Body = wr.Output.ToArray();
            return reply;
        }
    }

    // Passes method, body, content type and the other headers (SOAPAction) to ASP.NET.
    public class Request : SimpleWorkerRequest
    {
        string verb, page, query;
        List<string[]> headers;
        byte[] body;
        string remote;
        int port;
        Reply reply;
        public MemoryStream Output = new MemoryStream();
        public System.Threading.ManualResetEvent Done = new System.Threading.ManualResetEvent(false);

        public Request(string page, string query, string verb, List<string[]> headers, byte[] body, string remote, int port, Reply reply)
            : base(page, query, TextWriter.Null)
        {
            this.verb = verb; this.page = page; this.query = query; this.headers = headers; this.body = body; this.remote = remote; this.port = port; this.reply = reply;
        }

        string Header(string name)
        {
            foreach (string[] h in headers)
                if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)) return h[1];
            return null;
        }

        public override string GetHttpVerbName() { return verb; }
        public override string GetUriPath() { return "/" + page; }
        public override string GetFilePath() { return "/" + page; }
        public override string GetPathInfo() { return ""; }
        public override string GetRawUrl() { return "/" + page + (query == "" ? "" : "?" + query); }
        public override string GetFilePathTranslated() { return Path.Combine(HttpRuntime.AppDomainAppPath, page.Replace('/', Path.DirectorySeparatorChar)); }
        public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Header(name); }
        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> list = new List<string[]>();
            foreach (string[] h in headers)
                if (GetKnownRequestHeaderIndex(h[0]) < 0) list.Add(h);
            return list.ToArray();
        }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
        public override string GetRemoteAddress() { return remote; }
        public override string GetLocalAddress() { return "127.0.0.1"; }
        public override string GetServerName() { return "127.0.0.1"; }
        public override int GetLocalPort() { return port; }

        public override void SendStatus(int statusCode, string statusDescription) { reply.Status = statusCode; reply.StatusText = statusDescription; }
        public override void SendKnownResponseHeader(int index, string value) { reply.Headers.Add(new string[] { GetKnownResponseHeaderName(index), value }); }
        public override void SendUnknownResponseHeader(string name, string value) { reply.Headers.Add(new string[] { name, value }); }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream f = File.OpenRead(filename))
            {
                if (length < 0) length = f.Length - offset;
                f.Seek(offset, SeekOrigin.Begin);
                byte[] buf = new byte[length];
                int n = f.Read(buf, 0, buf.Length);
                Output.Write(buf, 0, n);
            }
        }
        /// <summary>
        /// Does nothing: the whole response is kept in Output and sent only after EndOfRequest, so
        /// unlike IIS, Response.Flush sends nothing to the client early.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { Done.Set(); }
    }
}
