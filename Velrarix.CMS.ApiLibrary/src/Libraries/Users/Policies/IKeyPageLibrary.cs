using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

/// <summary>
/// AssignKeyPage takes the key page first, then the user, then the page number. Both ids are Guids,
/// so swapping them still compiles.
/// </summary>
public interface IKeyPageLibrary
{
    /// <summary>
    /// Assigns a key page to a user.
    /// </summary>
    /// <param name="keyPageGuid">The GUID of the key page to assign.</param>
    /// <param name="userGuid">The GUID of the user to assign the key page to.</param>
    /// <param name="pageNumber">The page number for the key page.</param>
    /// <returns>The assigned key page.</returns>
    ICMSResponse<KeyPageDto> AssignKeyPage(Guid keyPageGuid, Guid userGuid, int pageNumber);

    /// <summary>
    /// Lists all key pages.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of key pages.</returns>
    ICMSResponse<PaginatedList<KeyPageListItemDto>> ListKeyPages(int offset = 0, int length = 20);
        
    /// <summary>
    /// Loads a key page by its GUID.
    /// </summary>
    /// <param name="guid">The GUID of the key page to load.</param>
    /// <returns>The key page details.</returns>
    ICMSResponse<KeyPageDto> LoadKeyPage(Guid guid);
}
