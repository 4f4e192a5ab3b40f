/*
 * Exposes login, token refresh and account administration endpoints. Each one forwards the request
 * body to the user management service and turns the service's response into HTTP through the
 * inherited ResponseAsync. The two login routes share one helper and differ only in the flag
 * telling the service whether the password is plain text. Only logins are audited. The class
 * inherits the Configuration scheme and policy: the logins opt out with AllowAnonymous, while
 * refresh stays under it.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.ApiWeb.Services;
using Velrarix.CMS.BusinessModel;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiWeb.Controllers.Common;

/// <summary>
/// Endpoints for handling client authentication
/// <br>Examples provided in introduction above.</br>
/// </summary>
[SwaggerSchema($"Endpoints for handling client authentication <br>Examples provided in introduction above.")]
[ApiExplorerSettings(GroupName = "Authentication")]
public sealed class AuthController : ConfigurationControllerBase
{
    private readonly IUserManagementService _userManagementService;

    /// <summary>
    /// The base dependencies come from the service's own _dependancyAggregate rather than being
    /// injected separately, so UserManager, the audit library and the rest are read from the
    /// aggregate the service holds.
    /// </summary>
    public AuthController(IUserManagementService userManagementService) : base(userManagementService._dependancyAggregate)
    {
        _userManagementService = userManagementService;
    }

    [HttpPost("auth/login")]
    [AllowAnonymous]
    [SwaggerResponse(StatusCodes.Status200OK, type: typeof(SuccessResponse<AuthResponse>))]
    [SwaggerResponse(StatusCodes.Status404NotFound, type: typeof(ErrorResponse<AuthResponse>))]
    [ProducesResponseType(typeof(ErrorResponse<AuthResponse>), StatusCodes.Status409Conflict)]
    public async Task<IActionResult> Login([FromBody] LoginRequest request)
    {
        return await PerformLogin(request, true);
    }

    [HttpPost("auth/loginusinghash")]
    [AllowAnonymous]
    [SwaggerResponse(StatusCodes.Status200OK, type: typeof(SuccessResponse<AuthResponse>))]
    [SwaggerResponse(StatusCodes.Status404NotFound, type: typeof(ErrorResponse<AuthResponse>))]
    [ProducesResponseType(typeof(ErrorResponse<AuthResponse>), StatusCodes.Status409Conflict)]
    [SwaggerUiIgnore]
    public async Task<IActionResult> LoginUsingHash([FromBody] LoginRequest request)
    {
        // Passes false for passwordIsPlaintext, so the service is told that the supplied password
        // is not plain text.
        return await PerformLogin(request, false);
    }

    private async Task<IActionResult> PerformLogin(LoginRequest request, bool passwordIsPlaintext)
    {
        // When the service reports failure, its error type sets the status: 404 for NotFound, 409
        // for Conflict, 207 for NotFoundPartial, 400 for Validation or an unparsable type, and 500
        // for anything else.
        var serviceResponse = await _userManagementService.Login(request, passwordIsPlaintext);

        // An anonymous login carries no name claim, so the audited user name is the one in a
        // credentials exception, else the Email of a successful AuthResponse, else "Unknown".
        return await ResponseAsync(serviceResponse, auditAction: AuditAction.Login);
    }

    [HttpPost("auth/refresh")]
    [SwaggerResponse(StatusCodes.Status200OK, type: typeof(SuccessResponse<AuthResponse>))]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(ErrorResponse<AuthResponse>), StatusCodes.Status409Conflict)]
    public async Task<IActionResult> Refresh([FromBody] Helpers.Authentication.RefreshRequest request)
    {
        var response = await _userManagementService.Refresh(request);

        return await ResponseAsync(response);
    }

    [HttpPost("auth/register")]
    [Authorize(Roles = "Velrarix")]
    [SwaggerResponse(StatusCodes.Status200OK, type: typeof(SuccessResponse))]
    [SwaggerUiIgnore]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> Register([FromBody] RegisterRequest request)
    {
        // Registration, unlock, delete and password change need the "Velrarix" role on top of the
        // class-level Configuration policy.
        var response = await _userManagementService.Register(request);

        return await ResponseAsync(response);
    }

    [HttpPost("auth/unlock")]
    [SwaggerResponse(StatusCodes.Status200OK, type: typeof(SuccessResponse<AuthResponse>))]
    [SwaggerResponse(StatusCodes.Status404NotFound, type: typeof(ErrorResponse<AuthResponse>))]
    [SwaggerUiIgnore]
    [Authorize(Roles = "Velrarix")]
    public async Task<IActionResult> Unlock([FromBody] UnlockRequest request)
    {
        var response = await _userManagementService.Unlock(request);

        return await ResponseAsync(response);
    }

    [HttpPost("auth/delete")]
    [SwaggerResponse(StatusCodes.Status200OK, type: typeof(SuccessResponse<AuthResponse>))]
    [SwaggerResponse(StatusCodes.Status404NotFound, type: typeof(ErrorResponse<AuthResponse>))]
    [SwaggerUiIgnore]
    [Authorize(Roles = "Velrarix")]
    public async Task<IActionResult> Delete([FromBody] DeleteRequest request)
    {
        var response = await _userManagementService.Delete(request);

        return await ResponseAsync(response);
    }

    [HttpPost("auth/changepassword")]
    [SwaggerResponse(StatusCodes.Status200OK, type: typeof(SuccessResponse<AuthResponse>))]
    [SwaggerResponse(StatusCodes.Status404NotFound, type: typeof(ErrorResponse<AuthResponse>))]
    [SwaggerUiIgnore]
    [Authorize(Roles = "Velrarix")]
    public async Task<IActionResult> ChangePassword([FromBody] ChangePasswordRequest request)
    {
        // Like register, unlock and delete, this call passes no audit action, so no audit entry is
        // written.
        var response = await _userManagementService.ChangePassword(request);

        return await ResponseAsync(response);
    }
}
