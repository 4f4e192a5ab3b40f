/*
 * Serves CTI configuration. A class-level CtiClient policy guards both endpoints, except the
 * domain list, which opts out with AllowAnonymous so it can be fetched before signing in. The
 * domain list is passed through as the service's own action result. The configuration endpoint
 * first reads sign-in details from the request, then returns the service's unwrapped value as
 * plain JSON. Both endpoints bypass ResponseAsync.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using Velrarix.CMS.ApiWeb.Services;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.ApiWeb.Controllers.Cti;

[ApiExplorerSettings(GroupName = "CTI - Configuration")]
[SwaggerSchema("Endpoints for handling CTI configuration requests <br>Examples provided in introduction above.")]
[Authorize(AuthenticationSchemes = "CtiClient", Policy = "CtiClient")]
[SwaggerUiIgnore]
public sealed class ConfigController : SoftClient.SoftClientControllerBase
{
    readonly SoftClientConfigService _softClientConfigService;
    readonly CtiConfigurationService _ctiConfigService;

    public ConfigController(Helpers.IDependancyAggregate dependancyAggregate, SoftClientConfigService softClientConfigService, CtiConfigurationService ctiConfigService) : base(
        dependancyAggregate)
    {
        _softClientConfigService = softClientConfigService;
        _ctiConfigService = ctiConfigService;
    }

    [HttpGet("cti/activedirectorydomains")]
    [AllowAnonymous]
    [ProducesResponseType(typeof(SuccessResponse<JsonResult>), StatusCodes.Status200OK)]
    public async Task<IActionResult> GetActiveDirectoryDomains()
    {
        // The service already produces an IActionResult, so it is returned unchanged.
        var response = await _softClientConfigService.GetActiveDirectoryDomains();

        return response;
    }

    [HttpGet("cti/config")]
    [ProducesResponseType(typeof(SuccessResponse<OkResult>), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> GetCtiConfiguration()
    {
        // A base-class helper fills the request from headers. A false result ends the call with a
        // bare 400 before any service call.
        var success = ExtractSigninDetailsFromHeader(out var request);
        if (!success)
        {
            return new BadRequestResult();
        }

        var response = await _ctiConfigService.GetCtiConfiguration(request);

        // The service result is unwrapped with GetValue and serialized directly, so the success is
        // sent as status 200 without a response envelope.
        return new JsonResult(response.GetValue());
    }
}
