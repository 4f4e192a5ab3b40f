using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;


namespace Velrarix.CMS.ApiLibrary.Libraries.Permissions;

/// <summary>
/// A permission is identified by the pair of user and voice service, passed user first. Neither
/// list method has default paging values, so callers pass offset and length.
/// </summary>
public interface IVsPermissionLibrary
{
    /// <summary>
    /// Lists all voice service permissions assigned to users with pagination.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of user voice service permissions.</returns>
    ICMSResponse<PaginatedList<UserVoiceServicePermissionListItemDto>> ListVoiceServicePermissions(int offset, int length);

    /// <summary>
    /// Lists all voice service permissions for a specific user with pagination.
    /// </summary>
    /// <param name="userId">The unique identifier of the user.</param>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of voice service permissions for the user.</returns>
    ICMSResponse<PaginatedList<UserVoiceServicePermissionListItemDto>> ListVoiceServicePermissionsByUser(Guid userId, int offset,
        int length);

    /// <summary>
    /// Loads the voice service permission for a specific user and voice service.
    /// </summary>
    /// <param name="userId">The unique identifier of the user.</param>
    /// <param name="voiceServiceId">The unique identifier of the voice service.</param>
    /// <returns>The user voice service permission details.</returns>
    ICMSResponse<UserVoiceServicePermissionDto> LoadUserVoiceServicePermission(Guid userId, Guid voiceServiceId);

    /// <summary>
    /// Updates the voice service permissions for a user and voice service using the provided raw parameters.
    /// </summary>
    /// <param name="userId">The unique identifier of the user.</param>
    /// <param name="voiceServiceId">The unique identifier of the voice service.</param>
    /// <param name="rawParameters">The parameters used to update the permission.</param>
    /// <returns>The updated user voice service permission details.</returns>
    ICMSResponse<UserVoiceServicePermissionDto> UpdateUserVoiceServicePermission(Guid userId, Guid voiceServiceId, RawParameters rawParameters);
}
