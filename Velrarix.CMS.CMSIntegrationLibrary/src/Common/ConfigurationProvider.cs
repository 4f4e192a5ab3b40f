using System.Collections.Generic;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.Common
{
    /// <summary>
    /// Provides configuration values that would traditionally be in web.config file, but since both CmsApi and IntegrationLibrary do not
    /// have web.config, app.config or appsettings.json atm, this class provides support when no settings for cms api are available.
    /// </summary>
    public static class ConfigurationProvider
    {
        /// <summary>
        /// Values are int? so a missing default is null, and FormatUrl then leaves the URL without
        /// a port.
        /// </summary>
        private static readonly Dictionary<string, int?> _defaultIntegerConfiguration = new Dictionary<string, int?>
        {
            {"cmsApiHttpPort", 8081},
            {"cmsApiHttpsPort", 8080},
            {"cmsApiAccessTokenTimeout", 10}
        };

        private static readonly Dictionary<string, string> _defaultStringConfiguration = new Dictionary<string, string>
        {
            {"cmsApiHttpsUrl", "https://*"},
            {"cmsApiHttpUrl", "http://*"},
            {"cmsApiAriaClientId", CmsApiClientTypeAttribute.GetClientId(CmsApiClientType.AriaClient)},
            {"cmsApiIgsClientId", CmsApiClientTypeAttribute.GetClientId(CmsApiClientType.IgsClient)},
            {"cmsApiSwaggerClientId", CmsApiClientTypeAttribute.GetClientId(CmsApiClientType.SwaggerClient)},
            {"cors:allowOrigins", "*"},
        };

        /// <summary>
        /// The API https URL
        /// </summary>
        public static string CmsApiHttpsUrl => FormatUrl(ConfigurationManagerExtensionMethods.GetAppSetting("cmsApiHttpsUrl", _defaultStringConfiguration.TryGetAndReturn("cmsApiHttpsUrl")), CmsApiHttpsPort);

        /// <summary>
        /// The API http URL
        /// </summary>
        public static string CmsApiHttpUrl => FormatUrl(ConfigurationManagerExtensionMethods.GetAppSetting("cmsApiHttpUrl", _defaultStringConfiguration.TryGetAndReturn("cmsApiHttpUrl")), CmsApiHttpPort);

        private static string FormatUrl(string apiUrl, int? portNumber)
        {
            return portNumber == null ? apiUrl : $"{apiUrl}:{portNumber}";
        }

        /// <summary>
        /// The API https port number
        /// </summary>
        public static int? CmsApiHttpsPort => ConfigurationManagerExtensionMethods.GetAppSetting("cmsApiHttpsPort", _defaultIntegerConfiguration.TryGetAndReturn("cmsApiHttpsPort"));

        /// <summary>
        /// The API http port number
        /// </summary>
        public static int? CmsApiHttpPort => ConfigurationManagerExtensionMethods.GetAppSetting("cmsApiHttpPort", _defaultIntegerConfiguration.TryGetAndReturn("cmsApiHttpPort"));

        /// <summary>
        /// Gets a list of all <see cref="CmsApiClient"/>'s
        /// </summary>
        /// <returns>A list holding all available clients</returns>
        public static IList<CmsApiClient> GetCmsApiClients()
        {
            // The Aria and Igs client ids can be overridden in app settings. The Swagger id always
            // comes from the client type.
            var ariaClient = new CmsApiClient(GetAppSetting("cmsApiAriaClientId"));
            var igsClient = new CmsApiClient(GetAppSetting("cmsApiIgsClientId"));
            var swaggerClient = new CmsApiClient(CmsApiClientTypeAttribute.GetClientId(CmsApiClientType.SwaggerClient));

            IList<CmsApiClient> clients = new List<CmsApiClient>
            {
                ariaClient,
                igsClient
            };

            // The Swagger client is only listed when cmsApiEnableSwagger is true, which defaults
            // to false.
            if (SwaggerEnabled)
            {
                clients.Add(swaggerClient);
            }

            return clients;
        }

        /// <summary>
        /// The client id of a client type: the Aria and Igs ids can be overridden in app settings,
        /// the Swagger id cannot.
        /// </summary>
        public static string GetCmsApiClientId(CmsApiClientType clientType)
        {
            switch (clientType)
            {
                case CmsApiClientType.AriaClient:
                    return GetAppSetting("cmsApiAriaClientId");
                case CmsApiClientType.IgsClient:
                    return GetAppSetting("cmsApiIgsClientId");
                default:
                    return CmsApiClientTypeAttribute.GetClientId(clientType);
            }
        }

        /// <summary>
        /// Gets the access token time span in minutes
        /// </summary>
        public static double AccessTokenExpireTimeSpanInMinutes => ConfigurationManagerExtensionMethods.GetAppSetting<double>("cmsApiAccessTokenTimeout", _defaultIntegerConfiguration.TryGetAndReturn("cmsApiAccessTokenTimeout")!.Value);

        /// <summary>
        /// Gets the CORS allow origin parameter
        /// </summary>
        public static string CorsAllowOrigin => ConfigurationManagerExtensionMethods.GetAppSetting("cors:allowOrigins", _defaultStringConfiguration.TryGetAndReturn("cors:allowOrigins"));

        /// <summary>
        /// Gets a setting indicating whether swagger is enabled
        /// </summary>
        public static bool SwaggerEnabled => ConfigurationManagerExtensionMethods.GetAppSetting("cmsApiEnableSwagger", false);

        private static string GetAppSetting(string key)
        {
            return GetAppSettings(key, _defaultStringConfiguration.TryGetAndReturn(key));
        }

        private static string GetAppSettings(string key, string defaultSetting)
        {
            return ConfigurationManagerExtensionMethods.GetAppSetting<string>(key, defaultSetting);
        }
    }
}
