using Microsoft.Extensions.Configuration;
using Xunit;

namespace Velrarix.CMS.Scheduler.Tests
{
    /// <summary>
    /// The range checks of the AppSettings section read from appsettings.json.
    /// </summary>
    public class AppSettingsServiceTests
    {
        private static AppSettingsService Settings(string key, string value)
        {
            IConfiguration configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["AppSettings:" + key] = value })
                .Build();
            return new AppSettingsService(configuration);
        }

        [Fact]
        public void ValueAboveTheRangeFallsBackToTheDefault()
        {
            Assert.Equal(120, Settings("DatabaseConnectionRetryTime", "301").GetDatabaseConnectionRetryTime());
        }

        [Fact]
        public void ValueOnTheRangeBoundIsKept()
        {
            Assert.Equal(300, Settings("AdditionalTimeRequired", "300").GetAdditionalTimeRequiredFromConfig());
        }

        [Fact]
        public void ValueThatIsNotANumberFallsBackToTheDefault()
        {
            Assert.Equal(60, Settings("LogoffSchedulingJobRetryTime", "sixty").GetLogoffSchedulingJobRetryTime());
        }

        [Fact]
        public void MissingValueFallsBackToTheDefault()
        {
            // Only another setting is in the section; a missing retry count is not a count of 0.
            Assert.Equal(5, Settings("LogoffSchedulingJobRetryTime", "60").GetLogoffSchedulingJobRetryCount());
        }
    }
}
