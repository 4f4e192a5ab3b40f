/*
 * Token validator that requires the request body to carry credentials matching the token before it
 * runs the standard JWT checks. ValidateToken first reads the token without verifying it to get
 * preferred_username. It then reads authentication data from the current request body through the
 * user authentication service and compares the two usernames, ignoring case. Next it picks a
 * credentials validator by authentication type, and only the Microsoft type is handled. Only when
 * both checks pass does it hand the token to the wrapped JwtSecurityTokenHandler. A failed check
 * sets the response status to 401 and returns a null principal.
 */
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.ApiWeb.Services;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

public class OidcJwtSecurityTokenHandler : ISecurityTokenValidator
{
    private readonly JwtSecurityTokenHandler _tokenHandler = new();
    private readonly IHttpContextAccessor _httpContextAccessor;
    private readonly SoftClientUserAuthenticationService _userAuthService;

    public OidcJwtSecurityTokenHandler(IHttpContextAccessor httpContextAccessor, SoftClientUserAuthenticationService userAuthService)
    {
        _httpContextAccessor = httpContextAccessor;
        _userAuthService = userAuthService;
        _tokenHandler = new JwtSecurityTokenHandler();
    }

    /// <summary>
    /// The capability flag and the size limit are delegated to the inner handler, so setting
    /// MaximumTokenSizeInBytes here changes the limit that handler applies.
    /// </summary>
    public bool CanValidateToken => _tokenHandler.CanValidateToken;

    public int MaximumTokenSizeInBytes
    {
        get => _tokenHandler.MaximumTokenSizeInBytes;
        set => _tokenHandler.MaximumTokenSizeInBytes = value;
    }

    public bool CanReadToken(string securityToken)
    {
        return _tokenHandler.CanReadToken(securityToken);
    }

    public ClaimsPrincipal ValidateToken(string securityToken, TokenValidationParameters validationParameters, out SecurityToken validatedToken)
    {
        var token = _tokenHandler.ReadJwtToken(securityToken);
        var preferredUsername = (string)token.Payload.GetValueOrDefault("preferred_username");

        var context = _httpContextAccessor.HttpContext;
        var request = context.Request;
        var response = context.Response;

        // The asynchronous body read is blocked on because ValidateToken is a synchronous
        // interface method.
        SoftClientAuthData clientAuthData = _userAuthService.ReadAuthenticationDataFromHttpRequestBody(request).GetAwaiter().GetResult();

        if (!preferredUsername.Equals(clientAuthData.Username, StringComparison.InvariantCultureIgnoreCase))
        {
            response.StatusCode = StatusCodes.Status401Unauthorized;
            validatedToken = null;
            return null;
        }

        IUserCredentialsValidator userCredentialsValidator;
        switch (clientAuthData.AuthenticationType)
        {
            case Common.CmsApiAuthenticationType.Microsoft:
                userCredentialsValidator = new MicrosoftUserCredentialsValidator();
                break;
            default:
                // Any other authentication type throws instead of setting 401, so that failure
                // surfaces as an exception from validation.
                throw new NotSupportedException("Unable to validate authentication details with for authentication type " + clientAuthData.AuthenticationType.ToString());
        }

        if (!userCredentialsValidator.IsValid(clientAuthData))
        {
            response.StatusCode = StatusCodes.Status401Unauthorized;
            validatedToken = null;
            return null;
        }

        // call the actual MS token validation
        return _tokenHandler.ValidateToken(securityToken, validationParameters, out validatedToken);
    }
}
