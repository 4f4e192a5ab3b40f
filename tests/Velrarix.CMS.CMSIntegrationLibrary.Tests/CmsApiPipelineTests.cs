using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Claims;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Microsoft.Owin.Hosting;
using Microsoft.Owin.Security.OAuth;
using Newtonsoft.Json.Linq;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;
using Velrarix.CMS.CMSIntegrationLibrary.Common;
using Velrarix.CMS.Common;
using Xunit;

namespace Velrarix.CMS.CMSIntegrationLibrary.Tests
{
    /// <summary>
    /// The soft client API's OWIN pipeline, driven in memory: token endpoint, bearer tokens, the
    /// routes of the default controller and the jobs of the others. Logons are checked by a
    /// stand-in for the user database.
    /// </summary>
    public class CmsApiPipelineTests
    {
        private static readonly string AriaClient = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(
            CmsApiClientTypeAttribute.GetClientId(CmsApiClientType.AriaClient) + ":" + CmsApiClientTypeAttribute.GetClientKey(CmsApiClientType.AriaClient)));

        private const string Json = "application/json";
        private const string Session = "1524ec76-4afb-4d84-9cd4-0048527796f7";

        private readonly Func<IDictionary<string, object>, Task> _app;

        public CmsApiPipelineTests()
        {
            var provider = new ApplicationOAuthServerProvider(
                new ClientAuthenticationValidator(ConfigurationProvider.GetCmsApiClients(), new CmsApiClientValidation()),
                new KnownUser(), LogManager.GetLogger("CmsApiPipelineTests"));
            AppBuilder builder = new AppBuilder();
            new WebApiStartUp(provider).Configuration(builder);
            _app = (Func<IDictionary<string, object>, Task>)builder.Build(typeof(Func<IDictionary<string, object>, Task>));
        }

        [Fact]
        public async Task ATokenForAKnownClientAndUserOpensTheAuthorizedRoutes()
        {
            Response token = await SendAsync("POST", "https", "/token", AriaClient, "grant_type=password&username=user1&password=secret&authentication_type=Intercom");
            Assert.Equal(200, token.Status);
            JObject json = JObject.Parse(token.Body);
            Assert.Equal("bearer", (string)json["token_type"]);

            Assert.Equal(401, (await SendAsync("GET", "https", "/api/authenticationtest", null, null)).Status);
            Response authorized = await SendAsync("GET", "https", "/api/authenticationtest", "Bearer " + (string)json["access_token"], null);
            Assert.Equal(200, authorized.Status);
            Assert.Equal("\"Success\"", authorized.Body);

            // The refresh token gives a new access token.
            Response refreshed = await SendAsync("POST", "https", "/token", AriaClient, "grant_type=refresh_token&refresh_token=" + Uri.EscapeDataString((string)json["refresh_token"]));
            Assert.Equal(200, refreshed.Status);
            Assert.Equal(200, (await SendAsync("GET", "https", "/api/authenticationtest", "Bearer " + (string)JObject.Parse(refreshed.Body)["access_token"], null)).Status);
        }

        [Fact]
        public async Task TokensAreRefusedToUnknownClients()
        {
            string wrongKey = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(CmsApiClientTypeAttribute.GetClientId(CmsApiClientType.AriaClient) + ":wrong"));
            Response client = await SendAsync("POST", "https", "/token", wrongKey, "grant_type=password&username=user1&password=secret&authentication_type=Intercom");
            Assert.Equal(400, client.Status);
            Assert.Equal("invalid_client", (string)JObject.Parse(client.Body)["error"]);
        }

        [Fact]
        public async Task HelloAnswersOnHttpsOnly()
        {
            Response https = await SendAsync("GET", "https", "/api/hello", null, null);
            Assert.Equal(200, https.Status);
            Assert.Equal("\"Success\"", https.Body);
            Assert.Equal(403, (await SendAsync("GET", "http", "/api/hello", null, null)).Status);
        }

        /// <summary>
        /// Each job's controller is created with its service, which stops at the database (there is
        /// none here); third party seating refuses a client id its settings do not list.
        /// </summary>
        [Theory]
        [InlineData("POST", "/api/seating/seat/iducx", "{\"userId\":1,\"logonName\":\"user1\",\"cloudBaseCollectionId\":2}", 400, "TrySeatAtIducx threw an exception")]
        [InlineData("POST", "/api/seating/seat/iturret/user1", null, 400, "GetSeatingModel threw an exception")]
        [InlineData("POST", "/api/seating/unseat", "{\"userId\":1,\"deviceId\":2}", 400, "Unseat threw an exception")]
        [InlineData("POST", "/api/seating/logout", "{\"userId\":1,\"deviceId\":2,\"browserSessionId\":\"" + Session + "\"}", 400, "logout threw an exception")]
        [InlineData("POST", "/api/seating/seat/thirdparty/1/2", "{\"clientId\":\"other\"}", 400, "Rejected")]
        [InlineData("POST", "/api/unlock/validate", "{\"logonName\":\"user1\",\"browserSessionId\":\"" + Session + "\",\"unlockPassword\":\"secret\",\"authenticationType\":1}", 400, "Unlock threw an exception")]
        [InlineData("GET", "/api/directory/corporate/ab", null, 500, "An error has occurred.")]
        [InlineData("GET", "/api/config/softclient/user1", null, 400, "GetSeatingModel threw an exception")]
        [InlineData("GET", "/api/usersettings/softclient/iducd/1", null, 400, "Failed to load Soft Client user settings from the database.")]
        public async Task EachJobReachesItsService(string method, string path, string body, int status, string message)
        {
            Response response = await SendAsync(method, "https", path, await BearerAsync(), body, Json);
            Assert.Equal(status, response.Status);
            Assert.Equal(message, (string)JObject.Parse(response.Body)["Message"]);
        }

        [Fact]
        public async Task AnActionAcceptsOnlyTheClientTypesItLists()
        {
            string bearer = await BearerAsync();
            // The soft client's configuration takes the soft client; its service answers.
            Assert.Equal(400, (await SendAsync("GET", "https", "/api/config/softclient/user1", bearer, null)).Status);
            // The iGS's CTI configuration takes only the iGS client (and Swagger).
            Assert.Equal(401, (await SendAsync("GET", "https", "/api/config/igs/cti/user1", bearer, null)).Status);
        }

        [Fact]
        public async Task SeatAndUnlockRequestsLackingARequiredFieldAreRefused()
        {
            string bearer = await BearerAsync();
            Response seat = await SendAsync("POST", "https", "/api/seating/seat/iducx/v2", bearer, "{\"userId\":1,\"cloudBaseCollectionId\":2}", Json);
            Assert.Equal(400, seat.Status);
            Assert.Equal("logonName is required.", (string)JObject.Parse(seat.Body)["Message"]);

            // A required field sent as null counts as empty.
            Response nullName = await SendAsync("POST", "https", "/api/seating/seat/iducx", bearer, "{\"userId\":1,\"logonName\":null,\"cloudBaseCollectionId\":2}", Json);
            Assert.Equal(400, nullName.Status);
            Assert.Equal("logonName cannot be empty.", (string)JObject.Parse(nullName.Body)["Message"]);

            Response unlock = await SendAsync("POST", "https", "/api/unlock/validate", null, "{\"logonName\":\"user1\",\"browserSessionId\":\"" + Session + "\",\"unlockPassword\":\"secret\"}", Json);
            Assert.Equal(400, unlock.Status);
            Assert.Equal("authenticationType cannot be empty.", (string)JObject.Parse(unlock.Body)["Message"]);
        }

        private async Task<string> BearerAsync()
        {
            Response token = await SendAsync("POST", "https", "/token", AriaClient, "grant_type=password&username=user1&password=secret&authentication_type=Intercom");
            return "Bearer " + (string)JObject.Parse(token.Body)["access_token"];
        }

        private sealed class KnownUser : IGrantResourceOwnerCredentialsFactory, IGrantResourceOwnerCredentials
        {
            public IGrantResourceOwnerCredentials Create(CmsApiAuthenticationType authenticationTypeKey)
            {
                return this;
            }

            public void ValidateContext(OAuthGrantResourceOwnerCredentialsContext context)
            {
                if (context.UserName == "user1" && context.Password == "secret")
                {
                    context.Validated(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, context.UserName) }, "Bearer"));
                }
                else
                {
                    context.SetError("invalid_grant", "The logon name or password is incorrect.");
                }
            }
        }

        private sealed class Response
        {
            public int Status;
            public string Body;
        }

        private async Task<Response> SendAsync(string method, string scheme, string path, string authorization, string body, string contentType = "application/x-www-form-urlencoded")
        {
            var requestHeaders = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase) { { "Host", new[] { "127.0.0.1" } } };
            if (authorization != null)
            {
                requestHeaders["Authorization"] = new[] { authorization };
            }
            if (body != null)
            {
                requestHeaders["Content-Type"] = new[] { contentType };
            }
            MemoryStream responseBody = new MemoryStream();
            var environment = new Dictionary<string, object>(StringComparer.Ordinal)
            {
                { "owin.Version", "1.0" },
                { "owin.CallCancelled", CancellationToken.None },
                { "owin.RequestMethod", method },
                { "owin.RequestScheme", scheme },
                { "owin.RequestPathBase", string.Empty },
                { "owin.RequestPath", path },
                { "owin.RequestQueryString", string.Empty },
                { "owin.RequestProtocol", "HTTP/1.1" },
                { "owin.RequestHeaders", requestHeaders },
                { "owin.RequestBody", new MemoryStream(Encoding.UTF8.GetBytes(body ?? string.Empty)) },
                { "owin.ResponseHeaders", new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase) },
                { "owin.ResponseBody", responseBody },
                { "server.RemoteIpAddress", "127.0.0.1" },
            };

            await _app(environment);

            object status;
            return new Response
            {
                Status = environment.TryGetValue("owin.ResponseStatusCode", out status) ? (int)status : 200,
                Body = Encoding.UTF8.GetString(responseBody.ToArray())
            };
        }
    }
}
