/*
 * Exposes user management over HTTP: each action passes its route and body values to IUserLibrary
 * (or, for template application, to ITemplateLibrary) and hands the returned result to the base
 * class's ResponseAsync, which produces the IActionResult. Read actions pass only the result,
 * while every write action also passes audit details: custom identifiers (null except for template
 * application), an AuditAction and a CMSRecordType. Deletion alone needs a fixed order: the user
 * is loaded and pre-audited before the delete runs, and that audit log is passed on. Request
 * bodies arrive as RawParameters, and the typed parameter classes appear only in Consumes
 * metadata.
 */
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Users;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using System.Net;
using Velrarix.CMS.ApiLibrary.Libraries.Users.Templates;

namespace Velrarix.CMS.ApiWeb.Controllers.Users;

/// <summary>
/// These class-level attributes add a 400 ProblemDetails response and a 401 response to the
/// documented responses of every action below, on top of each action's own list.
/// </summary>
[ProducesResponseType(typeof(ProblemDetails), (int)HttpStatusCode.BadRequest)]
[ProducesResponseType((int)HttpStatusCode.Unauthorized)]
public class UserController : ConfigurationControllerBase
{
    /// <summary>
    /// Handles all user operations except template application, which is resolved from the service
    /// provider instead.
    /// </summary>
    private readonly IUserLibrary _userLibrary;

    /// <summary>
    /// The dependency aggregate goes straight to the base constructor; only the user library is
    /// kept here.
    /// </summary>
    public UserController(IDependancyAggregate dependancyAggregate, IUserLibrary userLibrary) : base(dependancyAggregate)
    {
        _userLibrary = userLibrary;
    }

    [HttpGet("user")]
    [ProducesResponseType(typeof(SuccessResponse<PaginatedList<UserListItemDto>>), (int)HttpStatusCode.OK)]
    public async Task<IActionResult> List(int offset = 0, int length = 20)
    {
        // With no query string, this calls ListUsers(0, 20). The values are passed through
        // unchanged, so any bounds on offset or length are enforced by the library, not here.
        return await ResponseAsync(_userLibrary.ListUsers(offset, length));
    }

    [HttpGet("user/{userId:guid}")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.NotFound)]
    public async Task<IActionResult> Load(Guid userId)
    {
        // Reads pass no audit arguments to ResponseAsync, unlike every write action in this
        // controller.
        return await ResponseAsync(_userLibrary.LoadUser(userId));
    }

    [HttpDelete("user/{userId:guid}")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.Conflict)]
    public async Task<IActionResult> Delete(Guid userId)
    {
        // Preauditing to get userDto before deletion
        var loaduser = _userLibrary.LoadUser(userId);
        // The load must run before DeleteUser, because afterwards the user may no longer be
        // loadable. Its result is recorded under PreDelete, and the returned log is handed to the
        // Delete audit below.
        var auditLog = await PreAuditDeletion(loaduser, (Guid?)null, AuditAction.PreDelete, CMSRecordType.User, null);

        // Passing the pre-delete audit log is the only difference from the other write actions'
        // ResponseAsync calls.
        return await ResponseAsync(_userLibrary.DeleteUser(userId), (Guid?)null, AuditAction.Delete, CMSRecordType.User, auditLog);
    }

    [HttpPost("user")]
    [Consumes(typeof(UserCreateParameters), "application/json")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    public async Task<IActionResult> CreateUser(RawParameters rawParameters)
    {
        // The body is forwarded as RawParameters. UserCreateParameters appears only in the
        // Consumes attribute, which describes the expected JSON for API documentation.
        return await ResponseAsync(_userLibrary.CreateUser(rawParameters), (Guid?)null, AuditAction.Create, CMSRecordType.User);
    }
    
    [HttpPost("user/{userId:guid}/details")]
    [Consumes(typeof(UserGeneralParameters), "application/json")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ValidationResponse<UserDto>), (int)HttpStatusCode.MultiStatus)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.Conflict)]
    public async Task<IActionResult> UpdateDetails(Guid userId, [FromBody] RawParameters userGeneralParameter)
    {
        // Audited as Update on the User record type, the same as the turret, intercom, recording
        // and default-appearance actions below.
        return await ResponseAsync(_userLibrary.UpdateUserGeneralDetails(userId, userGeneralParameter), (Guid?)null, AuditAction.Update, CMSRecordType.User);
    }

    [Obsolete]
    [HttpPost("user/{userId:guid}/apply/template/{templateId:guid}")]
    [ProducesResponseType(typeof(SuccessResponse<UserListItemDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ValidationResponse<UserListItemDto>), (int)HttpStatusCode.MultiStatus)]
    [ProducesResponseType(typeof(ErrorResponse<UserListItemDto>), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(ErrorResponse<UserListItemDto>), (int)HttpStatusCode.Conflict)]
    public async Task<IActionResult> ApplyTemplateToUser(Guid userId, Guid templateId)
    {
        // GetService returns null when ITemplateLibrary is not registered, so that registration is
        // a precondition for this endpoint. The library is looked up on each call rather than
        // injected through the constructor.
        var templateLibrary = _serviceProvider.GetService<ITemplateLibrary>();
        // The template id comes first here, the reverse of the route order.
        var responseCMS =  templateLibrary.ApplyTemplateToUser(templateId,userId);
        
        // The record type is overwritten to UserTemplate on the response, and that same value is
        // then passed to the audit call, so this endpoint's audit entries carry a different record
        // type from the other user endpoints, which use User.
        responseCMS.CMSRecordType = CMSRecordType.UserTemplate;
        // The template id is recorded so the Assign audit entry names which template was applied;
        // the user id is not added here.
        var customIdentifiers = new Dictionary<IdentifierType, object> { { IdentifierType.TemplateId, templateId } };
        return await ResponseAsync(responseCMS, customIdentifiers, AuditAction.Assign, responseCMS.CMSRecordType);
       
    }

    /// <summary>
    /// Turret settings and turret credentials use separate routes, each with its own parameter type
    /// and library method.
    /// </summary>
    [HttpPost("user/{userId:guid}/turret")]
    [Consumes(typeof(UserTurretParameters), "application/json")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ValidationResponse<UserDto>), (int)HttpStatusCode.MultiStatus)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.Conflict)]
    public async Task<IActionResult> UpdateTurretDetails(Guid userId, [FromBody] RawParameters turretParameters)
    {
        // Same audit pattern as the other update actions: no custom identifiers, Update, User.
        return await ResponseAsync(_userLibrary.UpdateUserTurretDetails(userId, turretParameters), (Guid?)null, AuditAction.Update, CMSRecordType.User);
    }

    [HttpGet("user/{userId:guid}/turret/credentials")]
    [ProducesResponseType(typeof(SuccessResponse<TurretCredentialDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.NotFound)]
    public async Task<IActionResult> GetTurretCredential(Guid userId)
    {
        // Returns the stored turret credentials; as a read, it is not passed to the audit path.
        return await ResponseAsync(_userLibrary.GetTurretCredentials(userId));
    }
    
    [HttpPost("user/{userId:guid}/turret/credentials")]
    [Consumes(typeof(TurretCredentialsParameters), "application/json")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ValidationResponse<UserDto>), (int)HttpStatusCode.MultiStatus)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.Conflict)]
    public async Task<IActionResult> UpdateTurretCredential(Guid userId, [FromBody] RawParameters credentialParameters)
    {
        // Credential changes are audited as an ordinary Update on the user, with no separate audit
        // action.
        return await ResponseAsync(_userLibrary.UpdateUserTurretCredentials(userId, credentialParameters), (Guid?)null, AuditAction.Update, CMSRecordType.User);
    }
    
    [HttpPost("user/{userId:guid}/intercom/credentials")]
    [Consumes(typeof(IntercomCredentialsParameters), "application/json")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ValidationResponse<UserDto>), (int)HttpStatusCode.MultiStatus)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.Conflict)]
    public async Task<IActionResult> UpdateIntercomPin(Guid userId, [FromBody] RawParameters credentialParameters)
    {
        // The action is named for a PIN but calls UpdateUserIntercomCredentials, whose payload
        // shape is documented by IntercomCredentialsParameters.
        return await ResponseAsync(_userLibrary.UpdateUserIntercomCredentials(userId, credentialParameters), (Guid?)null, AuditAction.Update, CMSRecordType.User);
    }

    [HttpPost("user/{userId:guid}/intercom")]
    [Consumes(typeof(UserIntercomParameters), "application/json")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ValidationResponse<UserDto>), (int)HttpStatusCode.MultiStatus)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.Conflict)]
    public async Task<IActionResult> UpdateIntercomDetails(Guid userId, [FromBody] RawParameters rawParameters)
    {
        // Intercom details and intercom credentials are separate routes, following the same split
        // as turret.
        return await ResponseAsync(_userLibrary.UpdateUserIntercomDetails(userId, rawParameters), (Guid?)null, AuditAction.Update, CMSRecordType.User);
    }

    [HttpPost("user/{userId:guid}/recording")]
    [Consumes(typeof(UserRecordingParameters), "application/json")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(ValidationResponse<UserDto>), (int)HttpStatusCode.MultiStatus)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.NotFound)]
    [ProducesResponseType(typeof(ErrorResponse<UserDto>), (int)HttpStatusCode.Conflict)]
    public async Task<IActionResult> UpdateUserRecording(Guid userId, [FromBody] RawParameters rawParameters)
    {
        // Recording settings follow the same update-and-audit pattern as the other per-area
        // updates.
        return await ResponseAsync(_userLibrary.UpdateUserRecordingSettings(userId, rawParameters), (Guid?)null, AuditAction.Update, CMSRecordType.User);
    }

    /// <summary>
    /// Unlike the other user routes, these two route templates have no guid constraint on their
    /// segments. Both Guid arguments come from the path and are passed straight to the library.
    /// </summary>
    [HttpPost("user/{userId}/default-appearance/{pbxAppearanceId}")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(SuccessResponse), (int)HttpStatusCode.MultiStatus)]
    public async Task<IActionResult> SetDefaultAppearance(Guid userId, Guid pbxAppearanceId)
    {
        // Besides OK, a 207 MultiStatus response with a non-generic SuccessResponse is documented
        // for both default-appearance actions.
        return await ResponseAsync(_userLibrary.SetUserDefaultAppearance(userId, pbxAppearanceId), (Guid?)null, AuditAction.Update, CMSRecordType.User);
    }

    [HttpDelete("user/{userId}/default-appearance/{pbxAppearanceId}")]
    [ProducesResponseType(typeof(SuccessResponse<UserDto>), (int)HttpStatusCode.OK)]
    [ProducesResponseType(typeof(SuccessResponse), (int)HttpStatusCode.MultiStatus)]
    public async Task<IActionResult> ClearDefaultAppearance(Guid userId, Guid pbxAppearanceId)
    {
        // Although it is an HTTP DELETE, clearing the default appearance is audited as an Update
        // on the user, not as a Delete.
        return await ResponseAsync(_userLibrary.ClearUserDefaultAppearance(userId, pbxAppearanceId), (Guid?)null, AuditAction.Update, CMSRecordType.User);
    }
}
