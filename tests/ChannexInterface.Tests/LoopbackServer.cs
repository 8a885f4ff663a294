// Test helper shared by the REST interface tests (003, 006, 011, 013, 018): an HTTP listener on
// 127.0.0.1 at a free port that records each request and answers it through the test's handler,
// standing in for the remote service.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RestInterfaceTests
{
    /// <summary>
    /// Each request is recorded before the handler runs, so a handler that throws still leaves its
    /// request in Requests.
    /// </summary>
    public sealed class LoopbackServer : IDisposable
    {
        public class Request
        {
            public string Method;
            public string Path;
            public string Query;
            public string ContentType;
            public string Body;
            public NameValueCollection Headers;

            /// <summary>The body as JSON, with date-like strings left as sent.</summary>
            public JObject Json
            {
                // Parsed on each access; this throws if Body is not JSON.
                get { return JsonConvert.DeserializeObject<JObject>(Body, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }); }
            }
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Func<Request, Tuple<int, string>> answer;
        /// <summary>
        /// The serving thread adds to this under a lock before replying, so by the time a client
        /// call returns, its request is already listed.
        /// </summary>
        public readonly List<Request> Requests = new List<Request>();
        public string Url { get; private set; }

        public LoopbackServer(Func<Request, Tuple<int, string>> answer)
        {
            this.answer = answer;
            // Port 0 makes the OS pick a free port; the probe is stopped so that HttpListener can
            // bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // A background thread, so it does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose closes the listener, and that ends the loop.
                try { context = listener.GetContext(); }
                catch (Exception) { return; }

                Request request = new Request
                {
                    Method = context.Request.HttpMethod,
                    Path = context.Request.Url.AbsolutePath,
                    Query = context.Request.Url.Query,
                    ContentType = context.Request.ContentType,
                    Headers = context.Request.Headers,
                };
                // The body is read as UTF-8 whatever charset the request declares.
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request.Body = reader.ReadToEnd();
                lock (Requests) Requests.Add(request);

                Tuple<int, string> reply;
                try { reply = answer(request); }
                catch (Exception e) { reply = Tuple.Create(500, e.Message); }
                byte[] bytes = Encoding.UTF8.GetBytes(reply.Item2);
                context.Response.StatusCode = reply.Item1;
                // Every reply is labelled application/json, whatever the body holds.
                context.Response.ContentType = "application/json";
                // Set from the encoded byte count, which can differ from the string's length for
                // non-ASCII text.
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public static Tuple<int, string> Reply(int status, string body)
        {
            return Tuple.Create(status, body);
        }

        public void Dispose()
        {
            // Closing the listener stops it and unblocks the pending GetContext.
            listener.Close();
        }
    }
}
