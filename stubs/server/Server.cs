// Stand-in for the school platform's web servers (see README, "Stand-ins"): one small ASP.NET
// host on 127.0.0.1. An HttpListener takes the requests and hands each one, by a worker request,
// to System.Web.Hosting.ApplicationHost's application in www/ (Web.config there sends .asmx files
// to the ASMX runtime and everything else to Platform.Handler). Its data is data.xml.
// Usage: mono www/bin/Server.exe <www folder> <data.xml> <run folder> <prefix>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Platform
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string www = Path.GetFullPath(args[0]);
            var host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", www);
            host.Init(Path.GetFullPath(args[1]), Path.GetFullPath(args[2]));
            var listener = new HttpListener();
            listener.Prefixes.Add(args[3]);
            listener.Start();
            Console.WriteLine("listening on " + args[3]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(host, context));
            }
        }

        static void Serve(AppHost host, HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest req = context.Request;
                var body = new MemoryStream();
                req.InputStream.CopyTo(body);
                var names = new List<string>();
                var values = new List<string>();
                foreach (string name in req.Headers.AllKeys)
                {
                    names.Add(name);
                    values.Add(req.Headers[name]);
                }
                Reply reply = host.Process(req.HttpMethod, req.Url.AbsolutePath, req.Url.Query.TrimStart('?'),
                    names.ToArray(), values.ToArray(), body.ToArray());
                HttpListenerResponse res = context.Response;
                res.StatusCode = reply.Status;
                for (int i = 0; i < reply.HeaderNames.Length; i++)
                {
                    string name = reply.HeaderNames[i];
                    if (name == "Content-Length" || name == "Transfer-Encoding" || name == "Connection" || name == "Server")
                        continue;
                    if (name == "Content-Type")
                        res.ContentType = reply.HeaderValues[i];
                    else if (name == "Location")
                        res.RedirectLocation = reply.HeaderValues[i];
                    else
                        res.AddHeader(name, reply.HeaderValues[i]);
                }
                res.ContentLength64 = reply.Body.Length;
                res.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                res.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                try { context.Response.Abort(); } catch { }
            }
        }
    }

    /// <summary>What the application answered, carried back across the application domain.</summary>
    [Serializable]
    public class Reply
    {
        public int Status = 200;
        public string[] HeaderNames;
        public string[] HeaderValues;
        public byte[] Body;
    }

    /// <summary>Lives in the ASP.NET application's domain and runs each request there.</summary>
    public class AppHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Init(string dataFile, string runFolder)
        {
            Store.Load(dataFile, runFolder);
        }

        public Reply Process(string verb, string path, string query, string[] names, string[] values, byte[] body)
        {
            var wr = new WorkerRequest(verb, path, query, names, values, body);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne();
            return wr.Reply;
        }
    }

    /// <summary>A request as the ASP.NET runtime sees it: verb, path, headers and body in, status, headers and body out.</summary>
    class WorkerRequest : SimpleWorkerRequest
    {
        readonly string verb, path, query;
        readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly byte[] body;
        readonly MemoryStream output = new MemoryStream();
        readonly List<string> outNames = new List<string>(), outValues = new List<string>();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public Reply Reply = new Reply();

        public WorkerRequest(string verb, string path, string query, string[] names, string[] values, byte[] body)
            : base(path.TrimStart('/'), query, TextWriter.Null)
        {
            this.verb = verb;
            this.path = path;
            this.query = query;
            this.body = body;
            for (int i = 0; i < names.Length; i++)
                headers[names[i]] = values[i];
        }

        public override string GetHttpVerbName() { return verb; }
        public override string GetUriPath() { return path; }
        public override string GetFilePath() { return path; }
        public override string GetPathInfo() { return ""; }
        public override string GetQueryString() { return query; }
        public override string GetRawUrl() { return query.Length > 0 ? path + "?" + query : path; }
        public override string GetLocalAddress() { return "127.0.0.1"; }
        public override string GetRemoteAddress() { return "127.0.0.1"; }
        public override string GetServerName() { return headers.TryGetValue("Host", out string h) ? h.Split(':')[0] : "127.0.0.1"; }
        /// <summary>
        /// The port comes from the Host header, or 80 if that header has no port, rather than from
        /// the port the listener is actually bound to.
        /// </summary>
        public override int GetLocalPort() { return headers.TryGetValue("Host", out string h) && h.Contains(":") ? int.Parse(h.Split(':')[1]) : 80; }

        public override string GetKnownRequestHeader(int index)
        {
            headers.TryGetValue(GetKnownRequestHeaderName(index), out string value);
            return value;
        }

        public override string GetUnknownRequestHeader(string name)
        {
            headers.TryGetValue(name, out string value);
            return value;
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            var list = new List<string[]>();
            foreach (var pair in headers)
                if (GetKnownRequestHeaderIndex(pair.Key) < 0)
                    list.Add(new[] { pair.Key, pair.Value });
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return body; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription) { Reply.Status = statusCode; }

        public override void SendKnownResponseHeader(int index, string value)
        {
            outNames.Add(GetKnownResponseHeaderName(index));
            outValues.Add(value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            outNames.Add(name);
            outValues.Add(value);
        }

        public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename))
            {
                f.Seek(offset, SeekOrigin.Begin);
                var buffer = new byte[length < 0 ? f.Length - offset : length];
                int n = f.Read(buffer, 0, buffer.Length);
                output.Write(buffer, 0, n);
            }
        }

        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            Reply.HeaderNames = outNames.ToArray();
            Reply.HeaderValues = outValues.ToArray();
            Reply.Body = output.ToArray();
            Done.Set();
        }
    }
}
