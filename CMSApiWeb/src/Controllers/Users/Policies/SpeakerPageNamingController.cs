/*
 * Exposes the speaker page naming user policy: a paged list of policies, loading one by id, and
 * assigning a policy to a user. Each action forwards its values to ISpeakerPageNamingLibrary and
 * returns through ResponseAsync. Only the assign action, the one that changes data, also passes
 * audit details.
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
    [ApiExplorerSettings(GroupName = "User Policies - Speaker Page Naming")]
    [ProducesResponseType(401)]
    public class SpeakerPageNamingController : ConfigurationControllerBase
    {
        private readonly ISpeakerPageNamingLibrary _speakerPageNamingLibrary;

        public SpeakerPageNamingController(IDependancyAggregate dependancyAggregate
                                        , ISpeakerPageNamingLibrary speakerPageNamingLibrary)
                                        : base(dependancyAggregate)
        {
            _speakerPageNamingLibrary = speakerPageNamingLibrary;
        }

        /// <summary>
        /// Offset and length come from the query string with defaults 0 and 20, and they reach
        /// ListSpeakerPageNames unchanged.
        /// </summary>
        [HttpGet("userpolicy/speakerpagenaming")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<SpeakerPageNamingListItemDto>>))]
        public async Task<IActionResult> List(int offset = 0, int length = 20) =>
            await ResponseAsync<PaginatedList<SpeakerPageNamingListItemDto>>(_speakerPageNamingLibrary.ListSpeakerPageNames(offset, length));

        /// <summary>
        /// The guid constraint means a non-GUID segment never matches this route.
        /// </summary>
        [HttpGet("userpolicy/speakerpagenaming/{speakerPageNamingId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<SpeakerPageNamingDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<SpeakerPageNamingDto>))]
        public async Task<IActionResult> Load(Guid speakerPageNamingId) =>
            await ResponseAsync<SpeakerPageNamingDto>(_speakerPageNamingLibrary.LoadSpeakerPageNaming(speakerPageNamingId));

        /// <summary>
        /// Both ids are route segments, with the policy id before /user/ and the user id after it,
        /// and no request body is read. The dictionary labels them PolicyId and UserId and goes to
        /// ResponseAsync with AuditAction.Assign and CMSRecordType.SpeakerPageNaming. Its values
        /// are typed dynamic, so each Guid is stored boxed.
        /// </summary>
        [HttpPost("userpolicy/speakerpagenaming/{speakerPageNamingId:guid}/user/{userId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<VoicemailDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<VoicemailDto>))]
        public async Task<IActionResult> Assign(Guid speakerPageNamingId, Guid userId) =>
            await ResponseAsync<SpeakerPageNamingDto>(_speakerPageNamingLibrary.AssignSpeakerPageNaming(speakerPageNamingId, userId),
                new Dictionary<IdentifierType, dynamic> { { IdentifierType.PolicyId, speakerPageNamingId }, { IdentifierType.UserId, userId } },
                AuditAction.Assign, CMSRecordType.SpeakerPageNaming);

    }
}
