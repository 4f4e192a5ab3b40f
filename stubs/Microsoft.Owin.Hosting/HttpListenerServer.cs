// Part of the stand-in for the package Microsoft.Owin.Host.HttpListener: serves an OWIN application
// function with System.Net.HttpListener.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Owin.Hosting
{
    /// <summary>
    /// Turns each request into an OWIN environment, runs the application and sends its response.
    /// The response body is buffered, so its status and headers can still be set while it is
    /// written.
    /// </summary>
    internal sealed class HttpListenerServer : IDisposable
    {
        private readonly Func<IDictionary<string, object>, Task> _app;
        private readonly CancellationTokenSource _appDisposing;
        private readonly HttpListener _listener = new HttpListener();

        public HttpListenerServer(Func<IDictionary<string, object>, Task> app, IEnumerable<string> urls, CancellationTokenSource appDisposing)
        {
            _app = app;
            _appDisposing = appDisposing;
            foreach (string url in urls)
            {
                // An OWIN address such as http://*:8081 is an HttpListener prefix once it ends in '/'.
                _listener.Prefixes.Add(url.EndsWith("/", StringComparison.Ordinal) ? url : url + "/");
            }
        }

        public void Start()
        {
            _listener.Start();
            _listener.BeginGetContext(OnContext, null);
        }

        public void Dispose()
        {
            _appDisposing.Cancel();
            _listener.Close();
        }

        private void OnContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (HttpListenerException)
            {
                return;
            }

            _listener.BeginGetContext(OnContext, null);
            ProcessRequestAsync(context);
        }

        private async void ProcessRequestAsync(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            MemoryStream responseBody = new MemoryStream();
            var responseHeaders = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

            try
            {
                // Inside the try: a request the listener has already refused (411 for a POST
                // without a length) has lost its connection, and reading its end points throws.
                var environment = CreateEnvironment(request, responseHeaders, responseBody);
                await _app(environment);

                response.StatusCode = environment.ContainsKey("owin.ResponseStatusCode") ? (int)environment["owin.ResponseStatusCode"] : 200;
                object reasonPhrase;
                if (environment.TryGetValue("owin.ResponseReasonPhrase", out reasonPhrase) && reasonPhrase != null)
                {
                    response.StatusDescription = (string)reasonPhrase;
                }
                foreach (KeyValuePair<string, string[]> header in responseHeaders)
                {
                    if (string.Equals(header.Key, "Content-Length", StringComparison.OrdinalIgnoreCase)
                     || string.Equals(header.Key, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    response.Headers[header.Key] = string.Join(", ", header.Value);
                }
                response.ContentLength64 = responseBody.Length;
                responseBody.Position = 0;
                await responseBody.CopyToAsync(response.OutputStream);
            }
            catch (Exception)
            {
                try
                {
                    response.StatusCode = 500;
                }
                catch (InvalidOperationException)
                {
                }
            }
            finally
            {
                try
                {
                    response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private Dictionary<string, object> CreateEnvironment(HttpListenerRequest request, IDictionary<string, string[]> responseHeaders, Stream responseBody)
        {
            var requestHeaders = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in request.Headers.AllKeys)
            {
                requestHeaders[name] = request.Headers.GetValues(name);
            }

            string query = request.Url.Query;
            var environment = new Dictionary<string, object>(StringComparer.Ordinal)
            {
                { "owin.Version", "1.0" },
                { "owin.CallCancelled", _appDisposing.Token },
                { "owin.RequestMethod", request.HttpMethod },
                { "owin.RequestScheme", request.Url.Scheme },
                { "owin.RequestPathBase", string.Empty },
                { "owin.RequestPath", Uri.UnescapeDataString(request.Url.AbsolutePath) },
                { "owin.RequestQueryString", query.StartsWith("?", StringComparison.Ordinal) ? query.Substring(1) : query },
                { "owin.RequestProtocol", "HTTP/" + request.ProtocolVersion.ToString(2) },
                { "owin.RequestHeaders", requestHeaders },
                { "owin.RequestBody", request.InputStream },
                { "owin.ResponseHeaders", responseHeaders },
                { "owin.ResponseBody", responseBody },
                { "server.RemoteIpAddress", request.RemoteEndPoint.Address.ToString() },
                { "server.RemotePort", request.RemoteEndPoint.Port.ToString(CultureInfo.InvariantCulture) },
                { "server.LocalIpAddress", request.LocalEndPoint.Address.ToString() },
                { "server.LocalPort", request.LocalEndPoint.Port.ToString(CultureInfo.InvariantCulture) },
                { "server.IsLocal", request.IsLocal },
            };
            return environment;
        }
    }
}
