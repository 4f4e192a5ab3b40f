using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Permissions;

/// <summary>
/// A permission is identified by the pair of user and PBX appearance, always passed user first.
/// This is the reverse of the policy Assign members, and both ids are Guids, so swapped arguments
/// still compile.
/// </summary>
public interface IPbxPermissionLibrary
{
    /// <summary>
    /// Returns all pbx appearance permissions.
    /// </summary>
    ICMSResponse<PaginatedList<PbxAppearancePermissionListItemDto>> ListAllPbxAppearancePermissions(int offset = 0, int length = 20);
        
    /// <summary>
    /// Lists PBX appearance permissions assigned to a specific user, including paginated results.
    /// </summary>
    /// <param name="userId">The GUID of the user.</param>
    /// <param name="offset">The number of items to skip. Default is 0.</param>
    /// <param name="length">The number of items to return. Default is 20.</param>
    /// <returns>A paginated list of PBX appearance permissions.</returns>
    ICMSResponse<PaginatedList<PbxAppearancePermissionListItemDto>> ListPbxAppearancePermissionsByUserId(Guid userId, int offset = 0, int length = 20);
        
    /// <summary>
    /// Gets a specific PBX permission for a given user and PBX appearance.
    /// </summary>
    /// <param name="userId">The GUID of the user.</param>
    /// <param name="pbxAppearanceId">The GUID of the PBX appearance.</param>
    /// <returns>The PBX appearance permission details.</returns>
    ICMSResponse<PbxAppearancePermissionDto> GetPbxPermission(Guid userId, Guid pbxAppearanceId);

    /// <summary>
    /// Checks whether a user has permission to access a specific PBX appearance.
    /// </summary>
    /// <param name="userId">The GUID of the user.</param>
    /// <param name="pbxAppearanceId">The GUID of the PBX appearance.</param>
    /// <returns>A string indicating the permission status.</returns>
    ICMSResponse<string> CheckUserPermission(Guid userId, Guid pbxAppearanceId);

    /// <summary>
    /// Updates permissions for a user on a specific PBX appearance.
    /// </summary>
    /// <param name="userId">The GUID of the user.</param>
    /// <param name="pbxAppearanceId">The GUID of the PBX appearance.</param>
    /// <param name="rawParameters">The raw parameters containing the permissions to update.</param>
    /// <returns>The updated PBX appearance permission.</returns>
    ICMSResponse<PbxAppearancePermissionDto> UpdatePbxUserPermission(Guid userId, Guid pbxAppearanceId, RawParameters rawParameters);
}
