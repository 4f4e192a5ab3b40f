using Xunit;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;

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
}
