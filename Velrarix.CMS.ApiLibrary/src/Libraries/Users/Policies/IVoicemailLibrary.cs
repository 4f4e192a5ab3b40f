using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

/// <summary>
/// AssignVoicemail takes the voicemail policy id first and the user id second. Both are Guids, so
/// swapping them still compiles.
/// </summary>
public interface IVoicemailLibrary
{
    /// <summary>
    /// Assigns a voicemail policy to a user.
    /// </summary>
    /// <param name="voicemailId">The GUID of the voicemail policy.</param>
    /// <param name="userId">The GUID of the user.</param>
    /// <returns>The assigned voicemail policy.</returns>
    ICMSResponse<VoicemailDto> AssignVoicemail(Guid voicemailId, Guid userId);
        
    /// <summary>
    /// Lists all voicemail policies with pagination.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of voicemail policies.</returns>
    ICMSResponse<PaginatedList<VoicemailListItemDto>> ListVoicemails(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a voicemail policy by its GUID.
    /// </summary>
    /// <param name="id">The GUID of the voicemail policy.</param>
    /// <returns>The voicemail policy details.</returns>
    ICMSResponse<VoicemailDto> LoadVoicemail(Guid id);
}
