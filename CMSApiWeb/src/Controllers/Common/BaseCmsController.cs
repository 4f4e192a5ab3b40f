using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Common;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using System.Net;
using System.Security.Claims;

namespace Velrarix.CMS.ApiWeb.Controllers.Common;

/* Base Controller
 * ---------------
 * - This controller provides shared methods for all other controllers to use. Use this controller as a base for any new
 *      controllers.
 */
[ApiController]
[Consumes("application/json")]
[Produces("application/json")]
abstract public class BaseCmsController : ControllerBase
{
    protected UserManager<ApplicationUser> UserManager { get; }
    protected RoleManager<IdentityRole> RoleManager { get; }
    protected IRefreshTokenValidator RefreshTokenValidator { get; }
    public IHttpContextAccessor HttpContextAccessor { get; }
    private readonly IAuditLibrary _auditLibrary;
    protected readonly ILicenceLibrary _licenceLibrary;
    protected readonly IServiceProvider _serviceProvider;

    public BaseCmsController(IDependancyAggregate dependancyAggregate)
    {
        UserManager = dependancyAggregate?.UserManager;
        RoleManager = dependancyAggregate?.RoleManager;
        RefreshTokenValidator = dependancyAggregate?.RefreshTokenValidator;
        HttpContextAccessor = dependancyAggregate?.HttpContextAccessor;
        _licenceLibrary = dependancyAggregate?.LicenceLibrary;
        _auditLibrary = dependancyAggregate?.AuditLibrary;
        _serviceProvider = dependancyAggregate?.ServiceProvider;
    }

    #region Functional Procedures

    /// <summary>
    /// Gets the current user based on the current <see cref="ClaimsPrincipal"/>.
    /// </summary>
    [NonAction]
    protected async Task<ApplicationUser?> GetCurrentUser()
    {
        // The user name is read from the "name" claim rather than the standard name identifier
        // claim. With no claim, which is the case for anonymous requests, null is returned without
        // touching the store.
        var username = User?.FindFirstValue("name");
        if (string.IsNullOrWhiteSpace(username)) return null;

        return await UserManager.FindByNameAsync(username);
    }

    /// <summary>
    /// Gets the remote IP address of the current request.
    /// </summary>
    [NonAction]
    protected string GetRemoteAddress()
    {
        // An empty string stands in when there is no HTTP context or remote address, so callers
        // never receive null.
        return HttpContextAccessor?.HttpContext?.Connection?.RemoteIpAddress?.ToString() ?? "";
    }

    /// <summary>
    /// Performs the audit operation for deletion, retrieves user and client IP details internally, and returns the audit log.
    /// </summary>
    /// <typeparam name="T">The type of the object associated with the deletion operation.</typeparam>
    /// <param name="cmsResponse">CMS response before a record is deleted</param>
    /// <param name="additionalIdForAuditing">Additional ID for auditing purposes.</param>
    /// <param name="auditAction">Type of the audit action</param>
    /// <param name="cmsRecordType">CMS recordtype being deleted</param>    
    /// <param name="auditLog">Not used; a new audit log entry is always created.</param>
    /// <returns>The newly created audit log entry.</returns>
    protected async Task<AuditLog> PreAuditDeletion<T>(ICMSResponse<T> cmsResponse,
        Guid? additionalIdForAuditing = null,
        AuditAction auditAction = AuditAction.Delete, 
        CMSRecordType cmsRecordType = CMSRecordType.None, 
        AuditLog auditLog = null) where T : class
    {
        // The success flag is always recorded as true because this audit is written before the
        // record is removed.
        var (remoteIp, currentUserName) = await CollectAccountInfo(cmsResponse);

        return _auditLibrary.AuditCMSRecordType(auditAction, true, cmsRecordType, remoteIp, currentUserName, cmsResponse, 
            additionalIdForAuditing);
    }

    /// <summary>
    /// Converts an asynchronous <see cref="ICMSResponse{T}"/> operation into an HTTP response, including audit checks.
    /// </summary>
    /// <typeparam name="T">The type of the result object to include in the response.</typeparam>
    /// <param name="cmsResponse">The asynchronous response containing the result and additional information.</param>
    /// <param name="auditAction">Operational type to be audited.</param>
    /// <param name="cmsRecordType">The initial operation object being audited.</param>
    /// <param name="auditLog">Existing audit log entry to update. If null, a new audit log entry is created.</param>
    /// <param name="additionalIdForAuditing">Additional ID for auditing purposes.</param>
    /// <returns>An <see cref="IActionResult"/> representing the converted response.</returns>
    [NonAction]
    protected async Task<IActionResult> ResponseAsync<T>(ICMSResponse<T> cmsResponse,
        Guid? additionalIdForAuditing = null,
        AuditAction auditAction = AuditAction.None,
        CMSRecordType cmsRecordType = CMSRecordType.None, AuditLog auditLog = null)
    {
        // AuditAction.None skips auditing entirely, so the current user is not looked up and the
        // audit library is not called.
        if (auditAction != AuditAction.None)
        {
            var (remoteIp, currentUserName) = await CollectAccountInfo(cmsResponse);
            // The returned audit log only replaces the local parameter. It is not used further,
            // and the HTTP response does not depend on it.
            auditLog = _auditLibrary.AuditCMSRecordType(auditAction, cmsResponse.Success, cmsRecordType, remoteIp, currentUserName, 
                cmsResponse, additionalIdForAuditing, auditLog);
        }

		// Audit happens before conversion, so an audit failure prevents any response being built.
		var httpResponse = ConvertCMSResponseToHttpResponse(cmsResponse);
		var asyncResult = await Task.FromResult(httpResponse);

        return asyncResult;
    }

    /// <summary>
    /// Converts an asynchronous <see cref="ICMSResponse{T}"/> operation into an HTTP response, including audit checks.
    /// </summary>
    /// <typeparam name="T">The type of the result object to include in the response.</typeparam>
    /// <param name="cmsResponse">The asynchronous response containing the result and additional information.</param>
    /// <param name="additionalIdentifiers">Any additional identifiers to add to the audit log</param>
    /// <param name="auditAction">Operational type to be audited.</param>
    /// <param name="cmsRecordType">Record type to be audited.</param>
    /// <param name="auditLog">Existing audit log entry to update. If null, a new audit log entry is created.</param>
    /// <returns>An <see cref="IActionResult"/> representing the converted response.</returns>
    [NonAction]
    protected async Task<IActionResult> ResponseAsync<T>(ICMSResponse<T> cmsResponse,
        Dictionary<IdentifierType,object> additionalIdentifiers,
        AuditAction auditAction, 
        CMSRecordType cmsRecordType, 
        AuditLog auditLog = null)
    {
        // This overload takes a dictionary of identifiers instead of a single Guid. The action and
        // record type are required here, with no defaults.
        if (auditAction != AuditAction.None)
        {
            var (remoteIp, currentUserName) = await CollectAccountInfo(cmsResponse);
            auditLog = _auditLibrary.AuditCMSRecordType(auditAction, cmsResponse.Success, cmsRecordType, remoteIp, 
                currentUserName, cmsResponse, additionalIdentifiers, auditLog);
        }

		var httpResponse = ConvertCMSResponseToHttpResponse(cmsResponse);
		var asyncResult = await Task.FromResult(httpResponse);

		return asyncResult;
    }

    #endregion

    #region Conversion Procedures

    /// <summary>
    /// Collects account information and client IP address from the <see cref="ICMSResponse{T}"/> object and httpcontext.
    /// </summary>
    /// <typeparam name="T">The type of the result object.</typeparam>
    /// <param name="cmsResponse">The asynchronous response containing the result and additional information.</param>    
    /// <returns>A tuple containing the collected information.</returns>
    private async Task<(string remoteIp, string currentUserName)> CollectAccountInfo<T>(ICMSResponse<T> cmsResponse)
    {
        // The user name is chosen in priority order. A name from a credentials exception comes
        // first, then the authenticated user, then the email on a successful AuthResponse, and
        // finally "Unknown". A successful login is therefore still attributed, even though no
        // authenticated principal exists yet.
        var applicationUser = await GetCurrentUser();
        var exceptionUserName = cmsResponse.FindCredentialsExceptionUserName();
        var knownUserName = exceptionUserName ?? applicationUser?.UserName;
        var authResponse = cmsResponse as SuccessResponse<AuthResponse>;
        var responseUserName = authResponse != null ? authResponse.Value.Email : "Unknown";
        var currentUserName = knownUserName ?? responseUserName;

        var client = GetRemoteAddress();
        // The raw remote address is normalised to IPv4 form before it is written to the audit log.
        var remoteIP = Utils.GetIP4Address(client);

        return (remoteIP, currentUserName);
    }

    /// <summary>
    /// Converts an asynchronous <see cref="ICMSResponse{T}"/> operation into an HTTP response, including audit checks.
    /// </summary>
    /// <typeparam name="T">The type of the result object to include in the response.</typeparam>
    /// <param name="cmsResponse">The asynchronous response containing the result and additional information.</param>    
    /// <returns>An <see cref="IActionResult"/> representing the converted response.</returns>
    private IActionResult ConvertCMSResponseToHttpResponse<T>(ICMSResponse<T> cmsResponse)
    {
        // A successful response is always 200 and carries the whole response object, not just its
        // value.
        if (cmsResponse.Success) return Ok(cmsResponse);

        // An error type that is missing or not recognised falls back to Validation, which gives
        // 400.
        var errorType = cmsResponse.ErrorType.ToEnumValue(ErrorType.Validation);

        // NotFoundPartial maps to 207 Multi-Status. Any error type without its own mapping becomes
        // 500. The response body is the same object in every case.
        IActionResult httpResponse = errorType switch
        {
            ErrorType.NotFound => StatusCode((int)HttpStatusCode.NotFound, cmsResponse),
            ErrorType.Validation => StatusCode((int)HttpStatusCode.BadRequest, cmsResponse),
            ErrorType.NotFoundPartial => StatusCode((int)HttpStatusCode.MultiStatus, cmsResponse),
            ErrorType.Conflict => StatusCode((int)HttpStatusCode.Conflict, cmsResponse),
            _ => StatusCode((int)HttpStatusCode.InternalServerError, cmsResponse)
        };

        return httpResponse;
    }

    #endregion
}
