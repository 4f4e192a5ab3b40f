/*
 * Serves licence details on GET licence to any caller, because AllowAnonymous lifts the inherited
 * Configuration policy. The licence library's result goes out through Ok, so it is always sent
 * with status 200 and is never audited.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;

namespace Velrarix.CMS.ApiWeb.Controllers.Common;

[ApiController]
[ApiExplorerSettings(GroupName = "Authentication")]
public class LicenceController : ConfigurationControllerBase
{
    public LicenceController(IDependancyAggregate dependancyAggregate) : base(dependancyAggregate)
    {

    }

    [HttpGet("licence")]
    [AllowAnonymous]
    [ProducesResponseType(typeof(SuccessResponse<ProductKeyDto>), StatusCodes.Status200OK)]
    public async Task<IActionResult> GetLicence()
    {
        var response = await _licenceLibrary.GetLicenseDetails();

        return Ok(response);
    }
}
