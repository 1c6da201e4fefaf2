// Stands in for the licence server (Keygen web API: GET License?code=, POST License, POST LicenseWithTracking),
// which is not in the repository. It listens on 127.0.0.1 and answers every request with
// 503 and a JSON error: it never gives a licence.
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace LicenceServer
{
    public sealed class RefusingLicenceServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public RefusingLicenceServer(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Url);
        }

        public string Url { get; }

        public void Start()
        {
            _listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " -> 503");
                var body = Encoding.UTF8.GetBytes("{\"error\":\"Licence server unavailable (stand-in).\"}");
                context.Response.StatusCode = 503;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// LicenceServer.exe [port] (default 5099); runs until Enter or end of input.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5099;
            using (var server = new RefusingLicenceServer(port))
            {
                server.Start();
                Console.WriteLine("Licence server stand-in refusing on " + server.Url + " (set KEYGEN_URL to it)");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
