using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    /// <summary>Rules of the shared controls and the system screens that need no database.</summary>
    public class SystemTests
    {
        private class Unicast : UnicastValidator
        {
            public bool Check(string value) { return OnServerValidate(value); }
        }

        private class Multicast : MulticastValidator
        {
            public bool Check(string value) { return OnServerValidate(value); }
        }

        [Theory]
        [InlineData("10.1.2.3", true)]
        [InlineData("224.1.1.1", false)]
        [InlineData("10.1.2", false)]
        [InlineData("10.1.2.300", false)]
        public void UnicastAddressIsDottedIPv4BelowClassD(string address, bool valid)
        {
            Assert.Equal(valid, new Unicast().Check(address));
        }

        [Theory]
        [InlineData("224.0.1.5", true)]
        [InlineData("239.255.1.1", true)]
        [InlineData("224.0.0.5", false)]
        [InlineData("240.0.0.1", false)]
        public void MulticastAddressIsClassDOutsideLocalBlock(string address, bool valid)
        {
            Assert.Equal(valid, new Multicast().Check(address));
        }

        [Fact]
        public void EveryScreenAndControlLoadsThroughItsPath()
        {
            // Every user control of every area, as the shell and the screens load them (LoadControl by path).
            // The banner reads the signed-in request, which a bare context does not have.
            WebSiteTests.Host host = WebSiteTests.Hosted.Value;
            string[] paths = host.CompiledPaths().Keys
                .Where(p => p.EndsWith(".ascx") && p != "~/Controls/WidgetBanner.ascx").ToArray();
            Assert.Contains("~/System/SystemServices/MaintenanceServerSettings.ascx", paths);
            List<string> failures = host.LoadFailures(paths);
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        [Fact]
        public void HelpSearchResultsSortByScore()
        {
            List<HelpSearchResult> results = new List<HelpSearchResult>
            {
                new HelpSearchResult { HitCount = 20 },
                new HelpSearchResult { HitCount = 3 },
                new HelpSearchResult { HitCount = 7 }
            };

            results.Sort(new SearchResultComparer());

            Assert.Equal(new[] { 3, 7, 20 }, results.ConvertAll(r => r.HitCount));
        }
    }
}
