using Xunit;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.BusinessModel.SoftClient;

namespace CMSApiWeb.Tests;

public class ValidationTests
{
    [Fact]
    public void SiteParametersRejectUnknownAndMissingKeys()
    {
        var raw = new RawParameters { { "Colour", "red" }, { "RemoteSite", "true" } };

        var response = SiteParameters.Validates(raw).ToResponse();

        Assert.False(response.Success);
        Assert.Equal("Validation", response.ErrorType);
        Assert.Contains("Invalid Parameter (Colour).", response.ValidationDetails);
        Assert.Contains("Missing Parameter (Name).", response.ValidationDetails);
    }

    [Fact]
    public void LogoutBodyWithoutBrowserSessionIsRejected()
    {
        // Bound the way the seating endpoints bind their JSON body.
        var full = Newtonsoft.Json.JsonConvert.DeserializeObject<SoftClientSeatingModel>(
            "{\"userId\":7,\"deviceId\":12,\"browserSessionId\":\"1e3b4e20-1527-4a82-8b78-49f6d9ba9c2c\"}");
        var noSession = Newtonsoft.Json.JsonConvert.DeserializeObject<SoftClientSeatingModel>("{\"userId\":7,\"deviceId\":12}");

        Assert.True(SoftClientSeatingModel.IsValidUnseatOrLogoutModel(full));
        Assert.False(SoftClientSeatingModel.IsValidUnseatOrLogoutModel(noSession));
    }
}
