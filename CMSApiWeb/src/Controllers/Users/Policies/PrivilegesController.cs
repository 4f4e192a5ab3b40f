/*
 * Serves HTTP endpoints under userpolicy/privileges that load one privilege set, list privilege
 * sets a block at a time, and assign one to a user. All three actions delegate to the injected
 * IPrivilegeLibrary and pass its result to ResponseAsync from the base controller. The assignment
 * also sends a small identifier map and audit details along with the result.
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
    /// The 401 response type declared on the class is added to each action's own declarations.
    /// </summary>
    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "User Policies - Privileges")]
    public class PrivilegesController : ConfigurationControllerBase
    {
        /// <summary>
        /// Assigned once by the constructor from the userPrivilegeLibrary argument and used by
        /// every action.
        /// </summary>
        private readonly IPrivilegeLibrary _privilegeLibrary;

        /// <summary>
        /// The aggregate is forwarded to ConfigurationControllerBase; the library parameter is
        /// named userPrivilegeLibrary but is stored as _privilegeLibrary.
        /// </summary>
        public PrivilegesController(IDependancyAggregate dependancyAggregate, IPrivilegeLibrary userPrivilegeLibrary) : base(dependancyAggregate)
        {
            _privilegeLibrary = userPrivilegeLibrary;
        }
        #region Get
        /// <summary>
        /// Returns an privilege object from a given Id
        /// </summary>
        [HttpGet("userpolicy/privileges/{privilegeId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PrivilegesDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<PrivilegesDto>))]
        public async Task<IActionResult> Load(Guid privilegeId)
        {
            // privilegeId must be a GUID for this route to match at all, because of the guid
            // constraint.
            return await ResponseAsync(_privilegeLibrary.LoadPrivileges(privilegeId));
        }

        /// <summary>
        /// List all available privileges
        /// </summary>
        /// <param name="offset">Starting offset for a range of records</param>
        /// <param name="length">Number of records to return (default to 20)</param>
        /// <returns>A paginated list of privileges</returns>
        [HttpGet("userpolicy/privileges")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<PrivilegesListItemDto>>))]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            // Without query values the library gets offset 0 and length 20; offset=20&length=10
            // asks for records 20 through 29.
            return await ResponseAsync(_privilegeLibrary.ListPrivileges(offset, length));
        }
        #endregion

        #region Post

        /// <summary>
        /// Assign privileges to user
        /// </summary>
        /// <returns>privileges object which has been assigned to user</returns>
        [HttpPost("userpolicy/privileges/{privilegeId:guid}/user/{userId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PrivilegesDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<PrivilegesDto>))]
        public async Task<IActionResult> AssignPolicy(Guid privilegeId, Guid userId)
        {
            // Keyed by IdentifierType, so each key can appear once; the privilege id is filed as
            // PolicyId, the same key the other policy controllers use for their own policy ids.
            var identifiers = new Dictionary<IdentifierType, object>
            {
                { IdentifierType.PolicyId, privilegeId },
                { IdentifierType.UserId, userId }
            };
            // The identifier map is passed positionally as the second argument to ResponseAsync,
            // with the audit action and record type named.
            return await ResponseAsync(_privilegeLibrary.AssignPrivileges(privilegeId, userId), identifiers, auditAction: AuditAction.Assign, cmsRecordType: CMSRecordType.Privileges);
        }
        #endregion
    }
}
