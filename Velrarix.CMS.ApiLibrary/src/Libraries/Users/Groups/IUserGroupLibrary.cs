using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Groups;

/// <summary>
/// Group members come back as UserListItemDto, the same item type as IUserLibrary.ListUsers.
/// </summary>
public interface IUserGroupLibrary
{
    /// <summary>
    /// Lists user groups with pagination.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of user groups.</returns>
    ICMSResponse<PaginatedList<UserGroupListItemDto>> ListUserGroups(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a user group by its ID.
    /// </summary>
    /// <param name="id">The unique identifier of the user group.</param>
    /// <returns>The user group details.</returns>
    ICMSResponse<UserGroupDto> LoadUserGroup(Guid id);

    /// <summary>
    /// Lists members of a user group by its ID with pagination.
    /// </summary>
    /// <param name="id">The unique identifier of the user group.</param>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of user group members.</returns>
    ICMSResponse<PaginatedList<UserListItemDto>> ListMembersByUserGroupId(Guid id, int offset = 0, int length = 20);
}
