/*
 * Exposes the voicemail user policy with three operations: a paged list, a load by id, and
 * assignment of a voicemail policy to a user. Each one is delegated to IVoicemailLibrary and
 * returned through ResponseAsync. Only assignment adds identifiers and an audit action.
 */
using Microsoft.AspNetCore.Authorization;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.ApiLibrary.Libraries.Users.Groups;
using System.Collections.Generic;

namespace Velrarix.CMS.ApiWeb.Controllers.Users.Policies
{
    [ApiExplorerSettings(GroupName = "User Policies - Voicemail")]
    [ProducesResponseType(401)]
    public class VoicemailController : ConfigurationControllerBase
    {
        private readonly IVoicemailLibrary _voicemailLibrary;

        public VoicemailController(IDependancyAggregate dependancyAggregate
                                        , IVoicemailLibrary voicemailLibrary)
                                        : base(dependancyAggregate)
        {
            _voicemailLibrary = voicemailLibrary;
        }

        /// <summary>
        /// Offset and length default to 0 and 20 and go to ListVoicemails unchanged.
        /// </summary>
        [HttpGet("userpolicy/voicemail")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<VoicemailListItemDto>>))]
        public async Task<IActionResult> List(int offset = 0, int length = 20) =>
            await ResponseAsync<PaginatedList<VoicemailListItemDto>>(_voicemailLibrary.ListVoicemails(offset, length));

        /// <summary>
        /// A voicemail id that is not a GUID fails route matching, so LoadVoicemail only ever
        /// receives a parsed Guid.
        /// </summary>
        [HttpGet("userpolicy/voicemail/{voicemailId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<VoicemailDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<VoicemailDto>))]
        public async Task<IActionResult> Load(Guid voicemailId) =>
            await ResponseAsync<VoicemailDto>(_voicemailLibrary.LoadVoicemail(voicemailId));

        /// <summary>
        /// The voicemail id comes before /user/ and the user id after it, and no request body is
        /// read. The dictionary labels them PolicyId and UserId and goes to ResponseAsync with
        /// AuditAction.Assign and CMSRecordType.Voicemail. Its dynamic values hold the Guids boxed.
        /// </summary>
        [HttpPost("userpolicy/voicemail/{voicemailId:guid}/user/{userId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<VoicemailDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<VoicemailDto>))]
        public async Task<IActionResult> Assign(Guid voicemailId, Guid userId) =>
            await ResponseAsync<VoicemailDto>(_voicemailLibrary.AssignVoicemail(voicemailId, userId), 
                new Dictionary<IdentifierType, dynamic> { { IdentifierType.PolicyId, voicemailId } , { IdentifierType.UserId, userId } },
                AuditAction.Assign, CMSRecordType.Voicemail);

    }
}
