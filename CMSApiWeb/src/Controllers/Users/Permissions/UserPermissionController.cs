/*
 * Serves user permission endpoints in two families, PBX appearance permissions and voice service
 * permissions, each backed by its own injected library. Read actions list all permissions, list
 * one user's, or load a single user and item pair. For PBX appearances only, a check action
 * returns a string. Update actions bind the request body to RawParameters, pass it through
 * unchanged, and give ResponseAsync an audit action and a record type. Every id in a route has a
 * guid constraint, so a malformed id fails route matching and never reaches a library.
 */
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.BusinessModel;
using System;
using System.Threading.Tasks;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiLibrary.Libraries.Permissions;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.Libraries.Users;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Controllers.Users.Permissions
{
    /// <summary>
    /// These class-level entries add 400 and 401 to the API description of every action here. They
    /// describe responses and change no behaviour.
    /// </summary>
    [ApiExplorerSettings(GroupName = "User - Permissions")]
    [ProducesResponseType(400, Type = typeof(ProblemDetails))]
    [ProducesResponseType(401)]
    public class UserPermissionController : ConfigurationControllerBase
    {
        /// <summary>
        /// Every pbxappearance route uses this library, and every voiceservice route uses the field
        /// below.
        /// </summary>
        private readonly IPbxPermissionLibrary _pbxPermissionLibrary;
        private readonly IVsPermissionLibrary _vsPermissionLibrary;

        public UserPermissionController(IDependancyAggregate dependancyAggregate
                                        , IPbxPermissionLibrary pbxPermissionLibrary
                                        , IVsPermissionLibrary vsPermissionLibrary
                                        )
                                        : base(dependancyAggregate)
        {
            _pbxPermissionLibrary = pbxPermissionLibrary;
            _vsPermissionLibrary = vsPermissionLibrary;
        }

        #region PbxAppearance

        /// <summary>
        /// Lists permissions across all users, while the next action filters to one user. Both pass
        /// offset and length through unchanged, and the defaults give offset 0 with 20 items.
        /// </summary>
        [HttpGet("user/permissions/pbxappearance")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<PbxAppearancePermissionListItemDto>>))]
        public async Task<IActionResult> ListPbxPermissions(int offset = 0, int length = 20) =>
            await ResponseAsync<PaginatedList<PbxAppearancePermissionListItemDto>>(_pbxPermissionLibrary.ListAllPbxAppearancePermissions(offset, length));

        [HttpGet("user/{userId:guid}/permissions/pbxappearance")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<PbxAppearancePermissionListItemDto>>))]
        public async Task<IActionResult> ListPbxPermissionsByUser(Guid userId, int offset = 0, int length = 20) =>
            await ResponseAsync<PaginatedList<PbxAppearancePermissionListItemDto>>(_pbxPermissionLibrary.ListPbxAppearancePermissionsByUserId(userId, offset, length));

        /// <summary>
        /// A single permission is addressed by the pair of user id and PBX appearance id, in that
        /// order in the path. The 404 entry is typed ErrorResponse of the same DTO.
        /// </summary>
        [HttpGet("user/{userId:guid}/permissions/pbxappearance/{pbxAppearanceId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PbxAppearancePermissionDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<PbxAppearancePermissionDto>))]
        public async Task<IActionResult> GetPbxPermission(Guid userId, Guid pbxAppearanceId) =>
            await ResponseAsync<PbxAppearancePermissionDto>(_pbxPermissionLibrary.GetPbxPermission(userId, pbxAppearanceId));

        /// <summary>
        /// The trailing /check segment keeps this GET apart from the plain GET on the same pair.
        /// Its success payload is a string rather than a DTO.
        /// </summary>
        [HttpGet("user/{userId:guid}/permissions/pbxappearance/{pbxAppearanceId:guid}/check")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<string>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<string>))]
        public async Task<IActionResult> CheckUserPbxPermission(Guid userId, Guid pbxAppearanceId) =>
            await ResponseAsync<string>(_pbxPermissionLibrary.CheckUserPermission(userId, pbxAppearanceId));

        /// <summary>
        /// POST on the same path as GetPbxPermission performs the update. The body binds to
        /// RawParameters and reaches the library as is. The null is cast to Guid? so it has a type
        /// for overload resolution, since the policy controllers pass an identifier dictionary in
        /// that position. It is followed by AuditAction.Update and CMSRecordType.PBXAppearance. The
        /// 207 entry is documented with a ValidationResponse type, and 404 and 409 with
        /// ErrorResponse.
        /// </summary>
        [HttpPost("user/{userId:guid}/permissions/pbxappearance/{pbxAppearanceId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PbxAppearancePermissionDto>))]
        [ProducesResponseType(207, Type = typeof(ValidationResponse<PbxAppearancePermissionDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<PbxAppearancePermissionDto>))]
        [ProducesResponseType(409, Type = typeof(ErrorResponse<PbxAppearancePermissionDto>))]
        public async Task<IActionResult> UpdatePbxPermission(Guid userId, Guid pbxAppearanceId, [FromBody] RawParameters rawParameters) =>
         await ResponseAsync<PbxAppearancePermissionDto>(_pbxPermissionLibrary.UpdatePbxUserPermission(userId, pbxAppearanceId, rawParameters), (Guid?)null, AuditAction.Update, CMSRecordType.PBXAppearance);

        #endregion

        #region Voice Service

        /// <summary>
        /// Lists voice service permissions for all users, while the next action narrows the list to
        /// one user id. Both take the same offset and length defaults as the PBX lists.
        /// </summary>
        [HttpGet("user/permissions/voiceservice")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<UserVoiceServicePermissionListItemDto>>))]
        public async Task<IActionResult> ListUserVoiceServicePermissions(int offset = 0, int length = 20) =>
            await ResponseAsync<PaginatedList<UserVoiceServicePermissionListItemDto>>(_vsPermissionLibrary.ListVoiceServicePermissions(offset, length));

        [HttpGet("user/{userId:guid}/permissions/voiceservice")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<UserVoiceServicePermissionListItemDto>>))]
        public async Task<IActionResult> ListUserVoiceServicePermissionsByUser(Guid userId, int offset = 0, int length = 20) =>
            await ResponseAsync<PaginatedList<UserVoiceServicePermissionListItemDto>>(_vsPermissionLibrary.ListVoiceServicePermissionsByUser(userId, offset, length));

        /// <summary>
        /// Loads one user's permission for one voice service. This family has no check endpoint.
        /// </summary>
        [HttpGet("user/{userId:guid}/permissions/voiceservice/{voiceServiceId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<UserVoiceServicePermissionDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<UserVoiceServicePermissionDto>))]
        public async Task<IActionResult> LoadUserVoiceServicePermission(Guid userId, Guid voiceServiceId) =>
            await ResponseAsync<UserVoiceServicePermissionDto>(_vsPermissionLibrary.LoadUserVoiceServicePermission(userId, voiceServiceId));

        /// <summary>
        /// Follows the same pattern as UpdatePbxPermission, with the body bound to RawParameters
        /// and a null Guid? identifier. The record type passed with AuditAction.Update is
        /// CMSRecordType.User.
        /// </summary>
        [HttpPost("user/{userId:guid}/permissions/voiceservice/{voiceServiceId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<UserVoiceServicePermissionDto>))]
        [ProducesResponseType(207, Type = typeof(ValidationResponse<UserVoiceServicePermissionDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<UserVoiceServicePermissionDto>))]
        [ProducesResponseType(409, Type = typeof(ErrorResponse<UserVoiceServicePermissionDto>))]
        public async Task<IActionResult> UpdateUserVoiceServicePermission(Guid userId, Guid voiceServiceId, [FromBody] RawParameters rawParameters) =>
            await ResponseAsync<UserVoiceServicePermissionDto>(_vsPermissionLibrary.UpdateUserVoiceServicePermission(userId, voiceServiceId, rawParameters), (Guid?)null, AuditAction.Update, CMSRecordType.User);

        #endregion
    }
}
