// A stand-in for Microsoft.Owin.Hosting.StartOptions (package Microsoft.Owin.Hosting): only the members its callers use.
using System.Collections.Generic;

namespace Microsoft.Owin.Hosting
{
    /// <summary>
    /// Where an application started by <see cref="WebApp"/> listens.
    /// </summary>
    public class StartOptions
    {
        public StartOptions()
        {
            Urls = new List<string>();
        }

        public StartOptions(string url)
            : this()
        {
            Urls.Add(url);
        }

        /// <summary>
        /// The addresses to listen on, such as http://127.0.0.1:9191 or http://*:8081.
        /// </summary>
        public IList<string> Urls { get; private set; }
    }
}
