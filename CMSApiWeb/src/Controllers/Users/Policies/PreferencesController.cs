/*
 * Serves HTTP endpoints under userpolicy/preferences that load one preference set by id, list
 * preference sets a block at a time, and assign one to a user. Each action calls the injected
 * IPreferenceLibrary and hands the library's result to ResponseAsync from
 * ConfigurationControllerBase. Only the assignment also passes identifiers and audit details with
 * it.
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
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Controllers.Users.Policies
{
    /// <summary>
    /// This class-level 401 declaration applies to every action below, alongside each action's own
    /// response types.
    /// </summary>
    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "User Policies - Preferences")]
    public class PreferencesController : ConfigurationControllerBase
    {
        /// <summary>
        /// Set once in the constructor and shared by all three actions; it is the only field
        /// declared here.
        /// </summary>
        private readonly IPreferenceLibrary _preferenceLibrary;

        /// <summary>
        /// Both dependencies are resolved by dependency injection; the aggregate goes straight to
        /// the base class, which supplies ResponseAsync.
        /// </summary>
        public PreferencesController(IDependancyAggregate dependancyAggregate, IPreferenceLibrary preferenceLibrary) : base(dependancyAggregate)
        {
            _preferenceLibrary = preferenceLibrary;
        }

        #region Get
        /// <summary>
        /// Returns an preference object from a given Id
        /// </summary>
        [HttpGet("userpolicy/preferences/{preferenceId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PreferencesDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<PreferencesDto>))]
        public async Task<IActionResult> Load(Guid preferenceId)
        {
            // The guid route constraint stops non-GUID ids from matching this route, so
            // preferenceId is always a parsed Guid by this point.
            return await ResponseAsync(_preferenceLibrary.LoadPreference(preferenceId));
        }
        /// <summary>
        /// List all available preferences
        /// </summary>
        /// <param name="offset">Starting offset for a range of records</param>
        /// <param name="length">Number of records to return (default to 20)</param>
        /// <returns>A paginated list of preferences</returns>
        [HttpGet("userpolicy/preferences")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<PreferencesListItemDto>>))]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            // offset and length are not route values, so they bind from the request, such as the
            // query string; with neither given the library is asked for 20 records from offset 0,
            // and offset=40&length=20 asks for the third block of 20.
            return await ResponseAsync(_preferenceLibrary.ListPreferences(offset, length));
        }
        #endregion

        #region Post
        /// <summary>
        /// Assign preferences to user
        /// </summary>
        /// <returns>preferences object which has been assigned to user</returns>
        [HttpPost("userpolicy/preferences/{preferenceId:guid}/user/{userId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PrivilegesDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<PrivilegesDto>))]
        public async Task<IActionResult> AssignPolicy(Guid preferenceId, Guid userId)
        {
            // The assignment call runs first and its result goes to ResponseAsync tagged as an
            // Assign on CMSRecordType.Preferences, with the preference id under PolicyId and the
            // user id under UserId.
            var assignPrivilegeResponse = await ResponseAsync(_preferenceLibrary.AssignPreferences(preferenceId, userId),
            additionalIdentifiers: new Dictionary<IdentifierType, object> { { IdentifierType.PolicyId, preferenceId }, { IdentifierType.UserId, userId } },
            auditAction: AuditAction.Assign, cmsRecordType: CMSRecordType.Preferences);
            return assignPrivilegeResponse;
        }
        #endregion
    }
}
