namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi
{
    using System;
    using System.Threading;
    using System.Web.Http;
    using System.Web.Http.Dispatcher;
    using System.Web.Http.ExceptionHandling;
    using System.Web.Http.Owin;
    using Microsoft.Owin;
    using Microsoft.Owin.Security.OAuth;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using Owin;
    using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication;
    using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;
    using Velrarix.CMS.CMSIntegrationLibrary.Common;
    using Velrarix.CMS.CMSIntegrationLibrary.Core;

    /// <summary>
    /// The soft-client API's start-up. Configure sets up Web API (the attribute routes of the
    /// controllers, created with their services); Configuration builds the OWIN pipeline: the
    /// OAuth token endpoint, bearer token authentication, then Web API.
    /// </summary>
    internal class WebApiStartUp : IWebApiStartUpOptions, IConfigure
    {
        /// <summary>
        /// Token requests are posted here (grant_type=password or refresh_token), with the
        /// client's id and key as Basic credentials.
        /// </summary>
        public const string kTokenEndpointPath = "/token";

        private readonly HttpConfiguration _httpConfiguration = new HttpConfiguration();
        private readonly OAuthAuthorizationServerProvider _oAuthServerProvider;

        public WebApiStartUp()
            : this(new ApplicationOAuthServerProvider(
                      new ClientAuthenticationValidator(ConfigurationProvider.GetCmsApiClients(), new CmsApiClientValidation()),
                      new GrantResourceOwnerCredentialsFactory(new Authentication.Authentication()),
                      IntegrationLibraryLogger.Log))
        {
        }

        public WebApiStartUp(OAuthAuthorizationServerProvider oAuthServerProvider)
        {
            _oAuthServerProvider = oAuthServerProvider;
        }

        public void Configure()
        {
            // The controllers validate a request body by the camel-case names of its model's
            // properties (JObject.FromObject), as the soft client sends them; a property left
            // null is left out, so it counts as missing.
            JsonConvert.DefaultSettings = () => new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                NullValueHandling = NullValueHandling.Ignore
            };
            _httpConfiguration.Services.Replace(typeof(IHttpControllerActivator), new ServiceControllerActivator());
            _httpConfiguration.MapHttpAttributeRoutes();
            _httpConfiguration.EnsureInitialized();
        }

        public void Configuration(IAppBuilder appBuilder)
        {
            Configure();

            appBuilder.UseOAuthAuthorizationServer(new OAuthAuthorizationServerOptions
            {
                TokenEndpointPath = new PathString(kTokenEndpointPath),
                Provider = _oAuthServerProvider,
                AccessTokenExpireTimeSpan = TimeSpan.FromMinutes(ConfigurationProvider.AccessTokenExpireTimeSpanInMinutes),
                RefreshTokenProvider = new ApplicationRefreshTokenProvider()
            });
            appBuilder.UseOAuthBearerAuthentication(new OAuthBearerAuthenticationOptions());

            object appDisposing;
            appBuilder.Use(typeof(HttpMessageHandlerAdapter), new HttpMessageHandlerOptions
            {
                MessageHandler = new HttpServer(_httpConfiguration),
                BufferPolicySelector = new OwinBufferPolicySelector(),
                ExceptionLogger = ExceptionServices.GetLogger(_httpConfiguration),
                ExceptionHandler = ExceptionServices.GetHandler(_httpConfiguration),
                AppDisposing = appBuilder.Properties.TryGetValue("host.OnAppDisposing", out appDisposing) ? (CancellationToken)appDisposing : CancellationToken.None
            });
        }
    }
}
