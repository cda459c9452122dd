// Stand-in for the ERP's web server, which can't be had here. It serves a data folder on this machine:
// SOAP 1.1 POSTs to any path ending in webservice.asmx answer GetSoftVer (SoftVer.txt), GetProductVer
// (ProductVer.txt, ';'-separated) and GetFileList (the names of the files in UpdateVer/, joined with ',');
// a GET of any path ending in UpdateVer/{file} returns that file.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;

namespace ZennoTraServer
{
    public class Server
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _dataPath;

        public Server(string dataPath, int port)
        {
            _dataPath = Path.GetFullPath(dataPath);
            _listener.Prefixes.Add(string.Format("http://*:{0}/", port));
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
                finally { context.Response.Close(); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            string updatePath = Path.Combine(_dataPath, "UpdateVer");
            string updateFile = Path.Combine(updatePath, Path.GetFileName(path));
            if (context.Request.HttpMethod == "POST" && path.EndsWith("webservice.asmx", StringComparison.OrdinalIgnoreCase))
            {
                string method = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                method = method.Substring(method.LastIndexOf('/') + 1);
                string result;
                if (method == "GetSoftVer") result = File.ReadAllText(Path.Combine(_dataPath, "SoftVer.txt")).Trim();
                else if (method == "GetProductVer") result = File.ReadAllText(Path.Combine(_dataPath, "ProductVer.txt")).Trim();
                else if (method == "GetFileList") result = string.Join(",", Directory.GetFiles(updatePath).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
                else { context.Response.StatusCode = 404; return; }
                Send(context, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(string.Format(
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                    "<soap:Body><{0}Response xmlns=\"http://tempuri.org/\"><{0}Result>{1}</{0}Result></{0}Response></soap:Body></soap:Envelope>",
                    method, SecurityElement.Escape(result))));
            }
            else if (context.Request.HttpMethod == "GET" && path.LastIndexOf("/UpdateVer/", StringComparison.OrdinalIgnoreCase) >= 0
                && File.Exists(updateFile))
            {
                Send(context, "application/octet-stream", File.ReadAllBytes(updateFile));
            }
            else context.Response.StatusCode = 404;
        }

        private static void Send(HttpListenerContext context, string contentType, byte[] body)
        {
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        // ZennoTraServer.exe [data folder] [port]
        public static void Main(string[] args)
        {
            int port = args.Length > 1 ? int.Parse(args[1]) : 8080;
            var server = new Server(args.Length > 0 ? args[0] : "data", port);
            server.Start();
            Console.WriteLine("ZennoTraServer: serving {0} on port {1}", server._dataPath, port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
