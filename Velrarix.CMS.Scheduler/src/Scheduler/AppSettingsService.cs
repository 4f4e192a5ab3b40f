using Microsoft.Extensions.Configuration;
using Velrarix.CMS.Scheduler.Exceptions;
using System;

namespace Velrarix.CMS.Scheduler
{
    /// <summary>
    /// Provides methods for getting settings out of the appsettings.json file.
    /// </summary>
    public class AppSettingsService
    {
        /// <summary>
        /// Each default below lies inside the range its getter passes, so the fallback value is
        /// always a valid setting.
        /// </summary>
        private readonly IConfiguration _configuration;
        private const int DefaultAdditionalTimeRequired = 150;
        private const int DefaultDatabaseConnectionRetryTime = 120;
        private const int DefaultLogoffSchedulingJobRetryTime = 60;
        private const int DefaultLogoffSchedulingJobRetryCount = 5;

        public AppSettingsService(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// Gets the database connection string from the appsettings.json file.
        /// </summary>
        /// <returns></returns>
        public string GetCmsDatabaseConnectionString()
        {
            // A failure to read the connection string is treated as a startup error rather than
            // falling back to a value.
            try
            {
                return _configuration.GetConnectionString("sbcmsConnectionString");
            }
            catch (Exception)
            {
                // If there's a problem getting the connection string from the appsettings.json file, treat that as a startup error.
                StartupException.HandleStartupError("The 'sbcmsConnectionString' connection string could not be read from the 'ConnectionStrings' section of the JSON configuration file.");
            }

            // This return statement will not be executed because HandleStartupError throws a StartupException.
            return "Data Source=(local);Initial Catalog=SBCMS;Integrated Security=True;App=CMSSchedulerService;";
        }

        /// <summary>
        /// Gets the AdditionalTimeRequired settings from the appsettings.json file.
        /// </summary>
        /// <returns></returns>
        public int GetAdditionalTimeRequiredFromConfig()
        {
            // Range 1-300 inclusive; anything outside it falls back to 150.
            return GetIntegerAppSettingFromConfig("AdditionalTimeRequired", DefaultAdditionalTimeRequired, 1, 300);
        }

        /// <summary>
        /// Gets the DatabaseConnectionRetryTime settings from the appsettings.json file.
        /// </summary>
        /// <returns></returns>
        public int GetDatabaseConnectionRetryTime()
        {
            // The value is in seconds: DatabaseCompatibilityService multiplies it by 1000, so the
            // default 120 waits 120000 ms. Range 30-300.
            return GetIntegerAppSettingFromConfig("DatabaseConnectionRetryTime", DefaultDatabaseConnectionRetryTime, 30, 300);
        }

        /// <summary>
        /// Gets the LogoffSchedulingJobRetryTime settings from the appsettings.json file.
        /// </summary>
        /// <returns></returns>
        public int GetLogoffSchedulingJobRetryTime()
        {
            // Range 5-300 inclusive; anything outside it falls back to 60.
            return GetIntegerAppSettingFromConfig("LogoffSchedulingJobRetryTime", DefaultLogoffSchedulingJobRetryTime, 5, 300);
        }

        /// <summary>
        /// Gets the LogoffSchedulingJobRetryCount settings from the appsettings.json file.
        /// </summary>
        /// <returns></returns>
        public int GetLogoffSchedulingJobRetryCount()
        {
            // Zero is inside the range 0-10, so a configured 0 is kept rather than defaulted to 5.
            return GetIntegerAppSettingFromConfig("LogoffSchedulingJobRetryCount", DefaultLogoffSchedulingJobRetryCount, 0, 10);
        }

        /// <summary>
        /// Gets an integer setting from the appsettings.json file for the specified appSetting.
        /// </summary>
        /// <param name="appSetting">The appsetting for which to get the value.</param>
        /// <param name="defaultValue">The value to default to if there is a problem getting the appSetting from the appsettings.json file or the value is outside of the specified range.</param>
        /// <param name="minValue">The minimum allowable value for the appSetting.</param>
        /// <param name="maxValue">The maximum allowable value for the appSetting.</param>
        /// <returns></returns>
        private int GetIntegerAppSettingFromConfig(string appSetting, int defaultValue, int minValue, int maxValue)
        {
            try
            {
                var settings = _configuration.GetSection("AppSettings");
                // A missing key reads as null and throws, so it falls back to the default. Text
                // that cannot be converted to an int also throws and is caught below.
                var returnValue = settings.GetValue<int?>(appSetting) ?? throw new InvalidOperationException();
                // Both bounds are inclusive. For example, 300 is accepted for a 1-300 setting and
                // 301 is not.
                if (returnValue >= minValue && returnValue <= maxValue)
                {
                    return returnValue;
                }
                Logging.SchedulerLogger.Warn($"The '{appSetting}' read from the 'AppSettings' section of the 'appsettings.json' configuration file was outside of the valid range ({minValue}-{maxValue}) allowed for this setting.");
            }
            catch (Exception)
            {
                Logging.SchedulerLogger.Warn($"The '{appSetting}' could not be read from the 'AppSettings' section of the 'appsettings.json' configuration file.");
            }
            
            // The out-of-range path and the unreadable path both end here, so each fallback logs
            // two warnings.
            Logging.SchedulerLogger.Warn($"The '{appSetting}' configuration setting is being defaulted to '{defaultValue}'.");
            return defaultValue;
        }
    }
}
