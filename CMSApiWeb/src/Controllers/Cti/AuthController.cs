/*
 * Issues and refreshes tokens for CTI clients through three POST endpoints, all of which hand the
 * work to the same user authentication service with the "CtiClient" client type. The two issuing
 * endpoints differ only in how the caller is authenticated: one uses the BasicEx scheme and the
 * other uses OpenID Connect with a required scope. The refresh endpoint needs an existing
 * CtiClient authentication and forwards the caller's Authorization header with the refresh
 * request. Every result, success or error, goes out through the base class's ResponseAsync.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Identity.Web.Resource;
using Microsoft.Net.Http.Headers;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.ApiWeb.Services;

namespace Velrarix.CMS.ApiWeb.Controllers.Cti
{
    [ApiExplorerSettings(GroupName = "CTI - Authentication")]
    [SwaggerSchema("Endpoints for handling CTI authentication requests <br>Examples provided in introduction above.")]
    [SwaggerUiIgnore]
    public sealed class AuthController : SoftClient.SoftClientControllerBase
    {
        readonly SoftClientUserAuthenticationService _userAuthService;

        /// <summary>
        /// The base constructor takes the dependency aggregate held by the injected service, so the
        /// controller and the service share the same aggregate instance.
        /// </summary>
        public AuthController(SoftClientUserAuthenticationService userAuthService) : base(
            userAuthService._dependancyAggregate)
        {
            _userAuthService = userAuthService;
        }

        [HttpPost("cti/auth/token")]
        [Authorize(AuthenticationSchemes = "BasicEx", Policy = "BasicEx")]
        [SwaggerResponse(StatusCodes.Status200OK, Type = typeof(SuccessResponse<AuthResponse>))]
        [SwaggerResponse(StatusCodes.Status404NotFound, Type = typeof(ErrorResponse<AuthResponse>))]
        public async Task<IActionResult> Token([FromBody] SoftClientAuthData authData)
        {
            // Only the success flag decides what happens next. If the header cannot be read, an
            // AuthenticationFailed error response is returned and the service is never called.
            bool success = BasicAuthenticationHandler.ReadAuthenticationDetailsFromHeader(Request, out string userId, out string password);
            if (!success)
            {
                var errorResponse = new ErrorResponse<AuthResponse>(Errors.Auth.AuthenticationFailed);

                return await ResponseAsync(errorResponse);
            }

            var response =
                await _userAuthService.Token(authData, "CtiClient");

            return await ResponseAsync(response);
        }

        /// <summary>
        /// This calls the service exactly as Token does. It admits only an OpenIdConnect principal
        /// that also carries the CtiClient scope.
        /// </summary>
        [HttpPost("cti/auth/oidctoken")]
        [Authorize(AuthenticationSchemes = "OpenIdConnect", Policy = "OpenIdConnect")]
        [RequiredScope(new[] { "CtiClient" })]
        [SwaggerResponse(StatusCodes.Status200OK, Type = typeof(SuccessResponse<AuthResponse>))]
        [SwaggerResponse(StatusCodes.Status404NotFound, Type = typeof(ErrorResponse<AuthResponse>))]
        public async Task<IActionResult> OidcToken([FromBody] SoftClientAuthData authData)
        {
            var response =
                await _userAuthService.Token(authData, "CtiClient");

            return await ResponseAsync(response);
        }

        [HttpPost("cti/auth/tokenrefresh")]
        [Authorize(AuthenticationSchemes = "CtiClient", Policy = "CtiClient")]
        [SwaggerResponse(StatusCodes.Status200OK, Type = typeof(SuccessResponse<AuthResponse>))]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        public async Task<IActionResult> TokenRefresh([FromBody] RefreshRequest request)
        {
            // The whole header value, scheme prefix included, is passed on. By StringValues
            // conversion a missing header becomes null, and repeated headers are joined with
            // commas.
            string accessToken = Request.Headers[HeaderNames.Authorization];
            var response = await _userAuthService.TokenRefresh(request, accessToken, "CtiClient");

            return await ResponseAsync(response);
        }
    }
}
