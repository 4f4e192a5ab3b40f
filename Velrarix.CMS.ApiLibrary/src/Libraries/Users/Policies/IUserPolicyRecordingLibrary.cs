using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

/// <summary>
/// AssignUserRecording takes the policy id, then the user id, then a recording type name as free
/// text.
/// </summary>
public interface IUserPolicyRecordingLibrary
{
    /// <summary>
    /// Assigns a recording policy to a user.
    /// </summary>
    /// <param name="policyId">The GUID of the recording policy.</param>
    /// <param name="userId">The GUID of the user.</param>
    /// <param name="typeName">The name of the recording type.</param>
    /// <returns>The assigned recording policy.</returns>
    ICMSResponse<UserPolicyRecordingDto> AssignUserRecording(Guid policyId, Guid userId, string typeName);

    /// <summary>
    /// Lists all recording policies with pagination.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of recording policies.</returns>
    ICMSResponse<PaginatedList<UserPolicyRecordingListItemDto>> ListUserPolicyRecordings(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a recording policy by its GUID.
    /// </summary>
    /// <param name="id">The GUID of the recording policy.</param>
    /// <returns>The recording policy details.</returns>
    ICMSResponse<UserPolicyRecordingDto> LoadUserPolicyRecording(Guid id);
}
