using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    public class ZzLoadfixScratch
    {
        [Fact]
        public void LoadAll()
        {
            WebSiteTests.Host host = WebSiteTests.Hosted.Value;
            var compiled = host.CompiledPaths();
            string[] paths = compiled.Keys.Where(p => p.EndsWith(".ascx", StringComparison.OrdinalIgnoreCase)).OrderBy(p => p).ToArray();
            var failures = host.LoadFailures(paths);
            var lines = failures.ToList();
            foreach (var p in compiled.Keys.Where(p => p.EndsWith(".aspx", StringComparison.OrdinalIgnoreCase)).OrderBy(p => p))
            {
                try
                {
                    string html = host.Get(p.Substring(2));
                    int i = html.IndexOf("<title>");
                    string t = i >= 0 ? html.Substring(i, Math.Min(200, html.Length - i)).Replace("\n", " ") : html.Substring(0, Math.Min(300, html.Length)).Replace("\n", " ");
                    lines.Add("PAGE " + p + ": " + html.Length + " " + t);
                }
                catch (Exception ex) { lines.Add("PAGE " + p + ": EXC " + ex.GetType().Name + ": " + ex.Message); }
            }
            lines.Insert(0, "ascx total " + paths.Length + ", failures " + failures.Count);
            File.WriteAllLines("/tmp/loadfix-failures.txt", lines);
        }
    }
}
