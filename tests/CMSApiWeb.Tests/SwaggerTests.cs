using Xunit;
using Newtonsoft.Json.Linq;

namespace CMSApiWeb.Tests;

public class SwaggerTests : IClassFixture<ApiFactory>
{
    private readonly ApiFactory _factory;

    public SwaggerTests(ApiFactory factory) => _factory = factory;

    [Fact]
    public async Task ConfigurationDocumentListsVisibleControllersAndActionsOnly()
    {
        var paths = await GetPaths("v1");

        Assert.NotNull(paths["/licence"]);
        Assert.NotNull(paths["/network/site"]?["get"]);
        Assert.Null(paths["/network/site"]?["post"]);                    // action marked [SwaggerUiIgnore]
        Assert.Null(paths["/Default/hello"]);                            // controller marked [SwaggerUiIgnore]
        Assert.Null(paths["/success"]);
        Assert.Null(paths["/softclient/hello"]);                         // belongs to the SoftClient document
        Assert.DoesNotContain(paths.Properties(), p => p.Name.StartsWith("/thirdparty/"));
    }

    [Fact]
    public async Task SoftClientDocumentListsVisibleSoftClientControllersOnly()
    {
        var paths = await GetPaths("sc");

        Assert.NotNull(paths["/softclient/hello"]);
        Assert.Null(paths["/cti/config"]);                               // controller marked [SwaggerUiIgnore]
        Assert.Null(paths["/network/site"]);
    }

    private async Task<JObject> GetPaths(string document)
    {
        var json = JObject.Parse(await _factory.CreateClient().GetStringAsync($"/swagger/{document}/swagger.json"));
        return (JObject)json["paths"]!;
    }
}
