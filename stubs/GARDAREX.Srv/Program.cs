// Stand-in for the product's server: the console program serving LogSrv.asmx and WebSrv.asmx over HttpListener.
// It is a small working replacement of the real server, which is not part of this code base.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;

namespace GARDAREX.Srv
{
    /// <summary>
    /// Usage: mono GARDAREX.Srv.exe [-a address] [-p port] [-d data folder] [-s seed file] [-v]
    /// (defaults 127.0.0.1, 18080, "data" beside the program, seed.xml beside the program).
    /// Serves http://address:port/GARDAREX0/LogSrv.asmx and /GARDAREX1/WebSrv.asmx, plus the plain
    /// downloads the client fetches: /GARDAREX0/Upgrade/Client/{file}, /GARDAREX1/file.aspx?did={id}
    /// and /GARDAREX1/Files/{id}/{name}.
    /// </summary>
    public static class Program
    {
        static SoapHost _LogHost, _WebHost;
        static WebSrv _WebSrv;
        static Store _Store;

        /// <summary>host:port the current request was addressed to (LogSrv.WebSrvUrl answers this same stand-in).</summary>
        [ThreadStatic] public static string RequestHost;

        /// <summary>-v: print every operation and its result.</summary>
        public static bool Verbose;

        public static int Main(string[] args)
        {
            string address = "127.0.0.1", port = "18080";
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string dataDir = Path.Combine(baseDir, "data"), seed = Path.Combine(baseDir, "seed.xml");
            for (int i = 0; i < args.Length; i += 2)
            {
                if (args[i] == "-v") { Verbose = true; i--; continue; }
                if (i + 1 >= args.Length) { Console.Error.WriteLine("用法: mono GARDAREX.Srv.exe [-a 地址] [-p 端口] [-d 数据目录] [-s 种子文件] [-v]"); return 1; }
                switch (args[i])
                {
                    case "-a": case "--address": address = args[i + 1]; break;
                    case "-p": case "--port": port = args[i + 1]; break;
                    case "-d": case "--data": dataDir = args[i + 1]; break;
                    case "-s": case "--seed": seed = args[i + 1]; break;
                    default: Console.Error.WriteLine("用法: mono GARDAREX.Srv.exe [-a 地址] [-p 端口] [-d 数据目录] [-s 种子文件] [-v]"); return 1;
                }
            }

            _Store = new Store(dataDir, seed);
            _Store.Load();
            _WebSrv = new WebSrv(_Store);
            _LogHost = new SoapHost(new LogSrv(_Store, _WebSrv), _Store);
            _WebHost = new SoapHost(_WebSrv, _Store);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + address + ":" + port + "/");
            listener.Start();
            Console.WriteLine("GARDAREX 服务替身 http://{0}:{1}/GARDAREX0/LogSrv.asmx , /GARDAREX1/WebSrv.asmx  数据目录 {2}", address, port, _Store.DataDir);

            while (listener.IsListening)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
            return 0;
        }

        static void Serve(HttpListenerContext ctx)
        {
            try
            {
                RequestHost = ctx.Request.Url.Authority;
                string path = ctx.Request.Url.AbsolutePath;
                string lower = path.ToLowerInvariant();
                if (lower.EndsWith("/logsrv.asmx")) _LogHost.Handle(ctx);
                else if (lower.EndsWith("/websrv.asmx")) _WebHost.Handle(ctx);
                else if (lower.EndsWith("/file.aspx")) SendFile(ctx.Response, _WebSrv.FileLocate(ctx.Request.QueryString["did"], null));
                else if (lower.Contains("/files/"))
                {
                    string[] parts = path.Substring(lower.IndexOf("/files/") + 7).Split('/');
                    SendFile(ctx.Response, _WebSrv.FileLocate(HttpUtility.UrlDecode(parts[0]), parts.Length > 1 ? HttpUtility.UrlDecode(parts[1]) : null));
                }
                else if (lower.Contains("/upgrade/client/"))
                {
                    string rel = HttpUtility.UrlDecode(path.Substring(lower.IndexOf("/upgrade/client/") + 16)).Replace('\\', '/');
                    SendFile(ctx.Response, rel == "" || rel.Contains("..") ? null : Path.Combine(_Store.UpgradeDir, rel));
                }
                else Send(ctx.Response, 404, "text/plain", System.Text.Encoding.UTF8.GetBytes("not found"));
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0:HH:mm:ss} 请求出错: {1}", DateTime.Now, ex.Message);
                try { ctx.Response.Abort(); } catch { }
            }
        }

        static void SendFile(HttpListenerResponse res, string file)
        {
            if (file == null || !File.Exists(file))
            {
                Send(res, 404, "text/plain", System.Text.Encoding.UTF8.GetBytes("not found"));
                return;
            }
            Send(res, 200, MimeMapping.GetMimeMapping(file), File.ReadAllBytes(file));
        }

        public static void Send(HttpListenerResponse res, int status, string contentType, byte[] body)
        {
            res.StatusCode = status;
            res.ContentType = contentType;
            res.ContentLength64 = body.Length;
            res.OutputStream.Write(body, 0, body.Length);
            res.OutputStream.Close();
        }
    }
}
