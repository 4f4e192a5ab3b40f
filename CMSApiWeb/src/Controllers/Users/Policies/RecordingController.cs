/*
 * Serves HTTP endpoints under userpolicy/recording that list recording policies a block at a time,
 * load one by id, and assign one to a user for a given type. Each action calls the injected
 * IUserPolicyRecordingLibrary and passes the result to ResponseAsync from the base controller. The
 * assignment differs from the other policy controllers in that the record type used for its audit
 * is read from the library's result rather than fixed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiWeb.Controllers.Users.Policies
{
    /// <summary>
    /// This 401 declaration on the class applies to every action in it.
    /// </summary>
    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "User Policies - Recording")]

    public class RecordingController : ConfigurationControllerBase
    {
        /// <summary>
        /// Set only by the constructor and shared by the list, load and assign actions.
        /// </summary>
        private readonly IUserPolicyRecordingLibrary _userPolicyRecordingLibrary;
        /// <summary>
        /// The aggregate goes to ConfigurationControllerBase; the library is kept in the field
        /// below.
        /// </summary>
        public RecordingController(IDependancyAggregate dependancyAggregate, IUserPolicyRecordingLibrary userPolicyRecordingLibrary) : base(dependancyAggregate)
        {
            _userPolicyRecordingLibrary = userPolicyRecordingLibrary;
        }
        #region Get
        /// <summary>
        /// Returns a list of available recording
        /// </summary>
        /// <param name="length">Page size - default 20</param>
        /// <param name="offset">Page number to return</param>
        /// <returns>Paginated list of user recording</returns>
        [HttpGet("userpolicy/recording")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<UserPolicyRecordingListItemDto>>))]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            // With no query values this requests 20 records from offset 0; offset=60&length=20
            // requests the fourth block of 20.
            return await ResponseAsync(_userPolicyRecordingLibrary.ListUserPolicyRecordings(offset, length));
        }

        /// <summary>
        /// Returns details of a specific recording
        /// </summary>
        /// <param name="recordingId">ID of the recording to retrieve</param>
        /// <returns>Details of the requested recording</returns>
        [HttpGet("userpolicy/recording/{recordingid:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<UserPolicyRecordingDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<UserPolicyRecordingDto>))]
        public async Task<IActionResult> Load(Guid recordingId)
        {
            // The route names the value recordingid while the parameter is recordingId; ASP.NET
            // Core matches route values to parameters without regard to case, so the id still
            // binds.
            return await ResponseAsync(_userPolicyRecordingLibrary.LoadUserPolicyRecording(recordingId));
        }
        #endregion

        #region Post
        /// <summary>
        /// Assign recording policy to the user
        /// </summary>
        [HttpPost("userpolicy/recording/{recordingId:guid}/type/{type}/user/{userId}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<UserPolicyRecordingDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<UserPolicyRecordingDto>))]
        public async Task<IActionResult> AssignUserRecordingPolicy(Guid recordingId, Guid userId, string type)
        {
            // The result is kept in a variable instead of being passed inline because its
            // CMSRecordType property is read again below; the type string from the route goes to
            // the library as it is.
            var assignUserRecordingResponse = _userPolicyRecordingLibrary.AssignUserRecording(recordingId, userId, type);
            // The audit record type is whatever the library's result reports, so the same route
            // can be audited under different record types depending on that result.
            var assignPrivilegeResponse = await ResponseAsync(assignUserRecordingResponse,
            additionalIdentifiers: new Dictionary<IdentifierType, object> { { IdentifierType.PolicyId, recordingId }, { IdentifierType.UserId, userId } },
            auditAction: AuditAction.Assign, cmsRecordType: assignUserRecordingResponse.CMSRecordType);
            return assignPrivilegeResponse;

        }
        #endregion
    }
}
