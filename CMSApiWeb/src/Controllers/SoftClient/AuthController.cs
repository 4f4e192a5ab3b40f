using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Net.Http.Headers;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.ApiWeb.Services;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Security.Cryptography;
using System.Text.Encodings.Web;
using System.Text.Unicode;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Controllers.SoftClient
{
    /// <summary>
    /// No class-level authorization is set here, so each action must declare its own scheme or
    /// AllowAnonymous; a new action left without either falls back to whatever default the app sets
    /// up.
    /// </summary>
    [SwaggerSchema("Endpoints for handling SoftClient authentication requests <br>Examples provided in introduction above.")]
    [ApiExplorerSettings(GroupName = "SoftClient - Authentication")]
    public sealed class AuthController : SoftClientControllerBase
    {
        private readonly SoftClientUserAuthenticationService _userAuthService;

        /// <summary>
        /// The base dependencies are taken from the service rather than injected on their own, so
        /// the controller and the service always use the same aggregate instance.
        /// </summary>
        public AuthController(SoftClientUserAuthenticationService userAuthService) : 
            base(userAuthService._dependancyAggregate)
        {
            _userAuthService = userAuthService;
        }

        /// <summary>
        /// Generates a MCAD token based on basic authentication (CMS UserNo and Self-Service PIN)
        /// </summary>
        /// <remarks>
        /// Authentication is performed using HTTP Basic Authentication with CMS UserNo and Self-Service PIN.
        /// Login attempts are tracked per user and will lock the account after too many failed attempts (configurable - default 3).
        /// See "CMS API Authentication" documentation for details on contacting Velrarix support to generate credentials and determine password management.
        /// </remarks>
        /// <param name="authData">Login Authentication Data.</param>
        /// <returns>MCAD Token</returns>
        /// <response code="200">Authentication Successful</response>
        /// <response code="401">Authentication Failed (Login Attempt Info, possibly includes: Account Locked, Incorrect UserNumber/Self-Service PIN Combination)</response>
        [HttpPost("softclient/auth/token")]
        [Authorize(AuthenticationSchemes = "BasicEx", Policy = "BasicEx")]
        [SwaggerResponse(200, Type = typeof(SuccessResponse<AuthResponse>))]
        [SwaggerResponse(404, Type = typeof(ErrorResponse<AuthResponse>))]
        public async Task<IActionResult> Token([FromBody] SoftClientAuthData authData)
        {
            // This is required - HttpContext is not available via regular constructor or property setter.
            if(!BasicAuthenticationHandler.ReadAuthenticationDetailsFromHeader(Request, out _, out _))
            {
                // Credentials that the policy accepted but that cannot be read back from the
                // header still end as an authentication failure inside the standard error wrapper,
                // not as a bare 401.
                return await this.ResponseAsync(new ErrorResponse<AuthResponse>(
                    ApiLibrary.ExceptionHandling.Errors.Auth.AuthenticationFailed));
            }

            // The body is replaced with the service's corrected data before the token is issued,
            // so later steps must never rely on the fields the client sent.
            authData = await _userAuthService.GetCorrectAuthData(authData);

            return await this.ResponseAsync(
                await _userAuthService.Token(authData, "SoftClient")
                );
        }

        /// <summary>
        /// Generates a MCAD token based on OIDC/OAuth2.0 authentication (CMS UserNo and Self-Service PIN with OIDC JWT in header).
        /// </summary>
        /// <remarks>
        /// Authentication is performed using HTTP Basic Authentication with CMS UserNo and Self-Service PIN as well as Bearer &lt;JWT_TOKEN&gt; (OAuth 2.0 JWT)
        /// 
        /// Login attempts are tracked per user and will lock the account after too many failed attempts (configurable - default 3).
        /// See "CMS API Authentication" documentation for details on contacting Velrarix support to generate credentials and determine password management.
        /// </remarks>
        /// <param name="authData">Login Authentication Data.</param>
        /// <returns>MCAD Token</returns>
        /// <response code="200">Authentication Successful</response>
        /// <response code="401">Authentication Failed (Login Attempt Info, possibly includes: Account Locked, Incorrect UserNumber/Self-Service PIN Combination)</response>
        [HttpPost("softclient/auth/oidctoken")]
        [Authorize(AuthenticationSchemes = "OpenIdConnect", Policy = "OpenIdConnect")]
        [Microsoft.Identity.Web.Resource.RequiredScope("SoftClient")]
        [SwaggerResponse(200, Type = typeof(SuccessResponse<AuthResponse>))]
        [SwaggerResponse(404, Type = typeof(ErrorResponse<AuthResponse>))]
        public async Task<IActionResult> OidcToken([FromBody] SoftClientAuthData authData)
        {

            // Unlike Token, this method does not read a Basic header or correct the body; it
            // relies on the OpenIdConnect policy and the SoftClient scope, and passes the body
            // straight to the service.
            return await this.ResponseAsync(
                await _userAuthService.Token(authData, "SoftClient")
                );
        }

        /// <summary>
        /// Refresh a MCAD token.
        /// </summary>
        /// <param name="request">MCAD Token and Refresh Token</param>
        /// <returns> MCAD Token generated by "/softclient/auth/token" or "/softclient/auth/oidctoken"</returns>
        /// <response code="200">New MCAD token and refresh token card issued.</response>
        /// <response code="401">Authentication Failed (Login Attempt Info, possibly includes: Account Locked, Incorrect UserNumber/Self-Service PIN Combination)</response>
        [HttpPost("softclient/auth/tokenrefresh")]
        [AllowAnonymous]
        [SwaggerResponse(200, Type = typeof(SuccessResponse<AuthResponse>))]
        [ProducesResponseType(401)]
        public async Task<IActionResult> TokenRefresh([FromBody] RefreshRequest request)
        {
            // The raw Authorization header, possibly null, goes to the service, since this action
            // is anonymous and the expired token may no longer pass authentication middleware.
            string bearerToken = HttpContext.Request.Headers[HeaderNames.Authorization];

            return await this.ResponseAsync(
                await _userAuthService.TokenRefresh(request, bearerToken, "SoftClient"));
        }


        /// <summary>
        /// Authorize and Authentication Testing Endpoint
        /// </summary>
        /// <returns></returns>
        [HttpGet("softclient/auth/authenticationtest")]
        [Authorize(AuthenticationSchemes = "SoftClient", Policy = "SoftClient")]
        [SwaggerResponse(200, Type = typeof(SuccessResponse))]
        [ProducesResponseType(401)]
        public IActionResult AuthenticationTest()
        {
            // Reaching this line means the SoftClient scheme and policy accepted the bearer token,
            // so a 200 here is enough to prove a token is valid.
            return Ok("Success");
        }

        /// <summary>
        /// Starts OAuth2 Device Code flow using OIDC (CMS UserNo and Self-Service PIN with OIDC JWT in header).
        /// </summary>
        /// <remarks>
        /// Authentication is performed using HTTP Basic Authentication with CMS UserNo and Self-Service PIN as well as scope (SoftClient, OnDemandAudioPlayback).
        /// 
        /// Login attempts are tracked per user and will lock the account after too many failed attempts (configurable - default 3).
        /// See "CMS API Authentication" documentation for details on contacting Velrarix support to generate credentials and determine password management.
        /// </remarks>
        /// <param name="deviceCodeData">Device Code Authentication Data.</param>
        /// <returns>Device Code, User Verification URI, and Status</returns>
        /// <response code="200">Authentication Successful</response>
        /// <response code="400">Device Code Creation Failed</response>
        /// <response code="401">Authentication Failed (Login Attempt Info, possibly includes: Account Locked, Incorrect UserNumber/Self-Service PIN Combination)</response>
        [HttpPost("softclient/auth/oidcdevicecode")]
        [Authorize(AuthenticationSchemes = "Basic", Policy = "Basic")]
        [SwaggerResponse(200, Type = typeof(SuccessResponse<AuthResponse>))]
        [SwaggerResponse(400, Type = typeof(SuccessResponse<AuthResponse>))]
        [SwaggerResponse(404, Type = typeof(ErrorResponse<AuthResponse>))]
        public async Task<IActionResult> OidcDeviceCode([FromBody] SoftClientDeviceCodeData deviceCodeData)
        {
            // This is required - HttpContext is not available via regular constructor or property setter.
            if (!BasicAuthenticationHandler.ReadAuthenticationDetailsFromHeader(Request, out _, out _))
            {
                // This returns a plain 401 with no body, unlike Token, which wraps its failure, so
                // clients of the device-code endpoints must not expect the error wrapper.
                return new UnauthorizedResult();
            }

            // The service returns the IActionResult itself, so status codes and body shape for
            // this flow are set there rather than by ResponseAsync.
            return await _userAuthService.DeviceCode(deviceCodeData);
        }

        /// <summary>
        /// Generate MCAD token from OAuth2 Device Code.
        /// </summary>
        /// <remarks>
        /// Authentication is performed using HTTP Basic Authentication with CMS UserNo and Self-Service PIN as well as Device Code.
        /// 
        /// Login attempts are tracked per user and will lock the account after too many failed attempts (configurable - default 3).
        /// See "CMS API Authentication" documentation for details on contacting Velrarix support to generate credentials and determine password management.
        /// </remarks>
        /// <param name="deviceCodeTokenData">Device Code Authentication Data.</param>
        /// <returns>Access Token</returns>
        /// <response code="200">Authentication Successful</response>
        /// <response code="400">Token Generation Failed</response>
        /// <response code="401">Authentication Failed (Login Attempt Info, possibly includes: Account Locked, Incorrect UserNumber/Self-Service PIN Combination)</response>
        [HttpPost("softclient/auth/oidcdevicecodetoken")]
        [Authorize(AuthenticationSchemes = "Basic", Policy = "Basic")]
        [SwaggerResponse(200, Type = typeof(SuccessResponse<AuthResponse>))]
        [SwaggerResponse(400, Type = typeof(SuccessResponse<AuthResponse>))]
        [SwaggerResponse(404, Type = typeof(ErrorResponse<AuthResponse>))]
        public async Task<IActionResult> OidcDeviceCodeToken([FromBody] SoftClientDeviceCodeTokenData deviceCodeTokenData)
        {
            // This is required - HttpContext is not available via regular constructor or property setter.
            if (!BasicAuthenticationHandler.ReadAuthenticationDetailsFromHeader(Request, out _, out _))
            {
                // As with the device-code start, an unreadable Basic header gives a bare 401
                // before any device code is checked.
                return new UnauthorizedResult();
            }

            // The service builds the whole result, so any 400 for a pending or failed device code
            // comes from the service, not from this controller.
            return await _userAuthService.DeviceCodeToken(deviceCodeTokenData);
        }
    }
}
