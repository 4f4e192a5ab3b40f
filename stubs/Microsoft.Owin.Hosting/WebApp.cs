// A stand-in for Microsoft.Owin.Hosting.WebApp (package Microsoft.Owin.Hosting), serving with an
// HttpListener as the package Microsoft.Owin.Host.HttpListener does: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Threading;
using Owin;

namespace Microsoft.Owin.Hosting
{
    /// <summary>
    /// Starts an OWIN application on the addresses of its options.
    /// </summary>
    public static class WebApp
    {
        /// <summary>
        /// Builds the application with <paramref name="startup"/> and serves it until the returned
        /// object is disposed.
        /// </summary>
        public static IDisposable Start(StartOptions options, Action<IAppBuilder> startup)
        {
            CancellationTokenSource appDisposing = new CancellationTokenSource();
            AppBuilder builder = new AppBuilder();
            List<IDictionary<string, object>> addresses = new List<IDictionary<string, object>>();
            foreach (string url in options.Urls)
            {
                addresses.Add(new Dictionary<string, object> { { "url", url } });
            }
            builder.Properties["host.Addresses"] = addresses;
            builder.Properties["host.OnAppDisposing"] = appDisposing.Token;

            startup(builder);

            var app = (Func<IDictionary<string, object>, System.Threading.Tasks.Task>)builder.Build(typeof(Func<IDictionary<string, object>, System.Threading.Tasks.Task>));
            HttpListenerServer server = new HttpListenerServer(app, options.Urls, appDisposing);
            server.Start();
            return server;
        }
    }
}
