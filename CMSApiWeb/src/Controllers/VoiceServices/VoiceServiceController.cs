/*
 * Exposes read-only HTTP GET endpoints for voice services and their per-region provisioning.
 * Listing and loading a voice service go to the voice services library, while the two region
 * endpoints go to the provisioning library. Each action passes the library call's task straight to
 * ResponseAsync from the base controller, which turns it into the action result. The controller
 * holds no state beyond the two injected libraries.
 */
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Libraries.VoiceServices;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Controllers.VoiceServices;

[ProducesResponseType(StatusCodes.Status401Unauthorized)]
[ApiExplorerSettings(GroupName = "VoiceServices")]
public class VoiceServiceController: ConfigurationControllerBase
{
    private readonly IVoiceServicesLibrary _voiceServicesLibrary;
    private readonly IProvisioningLibrary _provisioningLibrary;

    public VoiceServiceController(IDependancyAggregate dependancyAggregate, IVoiceServicesLibrary voiceServicesLibrary, IProvisioningLibrary provisioningLibrary) : base(dependancyAggregate)
    {
        _voiceServicesLibrary = voiceServicesLibrary;
        _provisioningLibrary = provisioningLibrary;
    }

    [HttpGet("voiceservice")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(SuccessResponse<ApiLibrary.Helpers.PaginatedList<ApiLibrary.DTO.ApiModels.VoiceServicesListItemDto>>))]
    [ProducesResponseType(StatusCodes.Status400BadRequest, Type = typeof(ProblemDetails))]
    public async Task<IActionResult> List(int offset = 0, int length = 20)
    {
        // The offset and length are passed to the library without any checks. With no query
        // values, offset 0 and length 20 are sent.
        return await ResponseAsync(_voiceServicesLibrary.ListVoiceServices(offset, length));
    }

    /// <summary>
    /// Because of the :guid constraint, a segment that is not a GUID does not match this route, so
    /// the action is never reached with a malformed id.
    /// </summary>
    [HttpGet("voiceservice/{voiceserviceId:guid}")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(SuccessResponse<ApiLibrary.DTO.ApiModels.VoiceServiceDto>))]
    [ProducesResponseType(StatusCodes.Status400BadRequest, Type = typeof(ProblemDetails))]
    public async Task<IActionResult> Load(Guid voiceserviceId)
    {
        return await ResponseAsync(_voiceServicesLibrary.LoadVoiceService(voiceserviceId));
    }

    [HttpGet("voiceservice/{voiceServiceId:guid}/region")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(SuccessResponse<ApiLibrary.Helpers.PaginatedList<ApiLibrary.DTO.ApiModels.VoiceServiceProvisioningListItemDto>>))]
    public async Task<IActionResult> ListProvisionedVoiceServices(Guid voiceServiceId, int offset = 0, int length = 20)
    {
        return await ResponseAsync(_provisioningLibrary.ListProvisionedVoiceServicesByVoiceService(voiceServiceId, offset, length));
    }

    /// <summary>
    /// Route parameters bind to method parameters without regard to case, so {voiceserviceid} fills
    /// voiceServiceId.
    /// </summary>
    [HttpGet("voiceservice/{voiceserviceid:guid}/region/{callRegionId:guid}")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(SuccessResponse<ApiLibrary.DTO.ApiModels.VoiceServiceProvisioningDto>))]
    public async Task<IActionResult> LoadProvisionedVoiceService(Guid voiceServiceId, Guid callRegionId)
    {
        // The region id is passed first and the voice service id second, the reverse of their
        // order in the route.
        return await ResponseAsync(_provisioningLibrary.LoadProvisionedVoiceService(callRegionId, voiceServiceId));
    }
}
