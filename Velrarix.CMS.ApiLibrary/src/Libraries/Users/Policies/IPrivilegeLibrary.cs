using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

/// <summary>
/// AssignPrivileges takes the privilege id first and the user id second. Both are Guids, so
/// swapping them still compiles.
/// </summary>
public interface IPrivilegeLibrary
{
    /// <summary>
    /// Assigns privileges to a user.
    /// </summary>
    /// <param name="privilegeId">The GUID of the privileges to assign.</param>
    /// <param name="userId">The GUID of the user to assign the privileges to.</param>
    /// <returns>The assigned privileges details.</returns>
    ICMSResponse<PrivilegesDto> AssignPrivileges(Guid privilegeId, Guid userId);
        
    /// <summary>
    /// Lists all privileges with pagination.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of privileges.</returns>
    ICMSResponse<PaginatedList<PrivilegesListItemDto>> ListPrivileges(int offset = 0, int length = 20);
        
    /// <summary>
    /// Loads privileges by their GUID.
    /// </summary>
    /// <param name="id">The GUID of the privileges to load.</param>
    /// <returns>The privileges details.</returns>
    ICMSResponse<PrivilegesDto> LoadPrivileges(Guid id);
}
