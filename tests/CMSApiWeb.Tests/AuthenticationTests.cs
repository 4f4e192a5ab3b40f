using Xunit;
using System.Net;
using System.Net.Http.Headers;
using System.Text;

namespace CMSApiWeb.Tests;

public class AuthenticationTests : IClassFixture<ApiFactory>
{
    private readonly ApiFactory _factory;

    public AuthenticationTests(ApiFactory factory) => _factory = factory;

    [Fact]
    public async Task ConfigurationEndpointRefusesACallWithoutToken()
    {
        var response = await _factory.CreateClient().GetAsync("/network/site");

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("UnknownClient:key")]
    public async Task BasicSchemeRefusesMissingOrUnacceptedClient(string credentials)
    {
        var status = await PostDeviceCode(credentials);

        Assert.Equal(HttpStatusCode.Unauthorized, status);
    }

    [Fact]
    public async Task BasicSchemeLetsAnAcceptedClientThrough()
    {
        // An accepted client reaches the controller, whose settings then fail to open the database.
        var status = await PostDeviceCode("SoftClient:key");

        Assert.Equal(HttpStatusCode.InternalServerError, status);
    }

    private async Task<HttpStatusCode> PostDeviceCode(string credentials)
    {
        var request = new HttpRequestMessage(HttpMethod.Post, "/softclient/auth/oidcdevicecode")
        {
            Content = new StringContent("{\"client_id\":\"app\",\"scope\":\"SoftClient\"}", Encoding.UTF8, "application/json")
        };
        if (credentials != null)
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials)));

        var response = await _factory.CreateClient().SendAsync(request);
        return response.StatusCode;
    }
}
