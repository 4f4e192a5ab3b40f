/*
 * Exposes read-only HTTP endpoints for user groups: loading one group by id, listing groups a page
 * at a time, and listing the members of one group. Each action passes its route and query values
 * straight to the injected IUserGroupLibrary and hands the library's result to ResponseAsync to
 * form the HTTP response. Apart from the library reference, the controller holds no state between
 * requests.
 */
using Newtonsoft.Json;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.BusinessModel;
using System;
using System.Threading.Tasks;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiLibrary.Libraries.Users.Groups;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Controllers.Users.Groups
{
    /// <summary>
    /// GroupName files these endpoints under one heading in the generated API description. The 401
    /// entry only documents a possible response and does not enforce authentication.
    /// </summary>
    [ApiExplorerSettings(GroupName = "User - Groups")]
    [ProducesResponseType(401)]
    public class UserGroupController: ConfigurationControllerBase
    {
        private readonly IUserGroupLibrary _userGroupLibrary;

        /// <summary>
        /// Both arguments come from dependency injection. The aggregate goes to
        /// ConfigurationControllerBase, and the library is kept for every action below.
        /// </summary>
        public UserGroupController(IDependancyAggregate dependancyAggregate
                                        , IUserGroupLibrary userGroupLibrary)
                                        : base(dependancyAggregate)
        {
            _userGroupLibrary = userGroupLibrary;
        }

        // UserGroup Methods
        #region UserGroup Methods

        [HttpGet("usergroup/{usergroupId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<UserGroupDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<UserGroupDto>))]
        public async Task<IActionResult> Load(Guid userGroupId) =>
            await ResponseAsync<UserGroupDto>(_userGroupLibrary.LoadUserGroup(userGroupId));

        /// <summary>
        /// Offset and length are read from the query string and default to 0 and 20. They reach
        /// ListUserGroups unchanged, so any range check, such as on a negative or zero length, is
        /// left to the library.
        /// </summary>
        [HttpGet("usergroup")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<UserGroupListItemDto>>))]
        public async Task<IActionResult> List(int offset = 0, int length = 20) =>
            await ResponseAsync<PaginatedList<UserGroupListItemDto>>(_userGroupLibrary.ListUserGroups(offset, length));

        #endregion

        // UserGroup Member Methods
        #region UserGroup Methods

        [HttpGet("usergroup/{usergroupId:guid}/members")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<UserListItemDto>>))]
        public async Task<IActionResult> ListUserGroupMembersByGuid(Guid userGroupId, int offset = 0, int length = 20) =>
            await ResponseAsync<PaginatedList<UserListItemDto>>(_userGroupLibrary.ListMembersByUserGroupId(userGroupId, offset, length));

        #endregion
    }
}
