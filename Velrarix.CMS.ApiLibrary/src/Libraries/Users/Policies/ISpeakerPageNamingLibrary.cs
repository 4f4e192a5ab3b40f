using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

/// <summary>
/// AssignSpeakerPageNaming takes the policy id first and the user id second. Both are Guids, so
/// swapping them still compiles.
/// </summary>
public interface ISpeakerPageNamingLibrary
{
    /// <summary>
    /// Assigns a speaker page naming policy to a user.
    /// </summary>
    /// <param name="speakerPageNamingId">The GUID of the speaker page naming policy.</param>
    /// <param name="userId">The GUID of the user.</param>
    /// <returns>The assigned speaker page naming policy.</returns>
    ICMSResponse<SpeakerPageNamingDto> AssignSpeakerPageNaming(Guid speakerPageNamingId, Guid userId);
        
    /// <summary>
    /// Lists all speaker page naming policies.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of speaker page naming policies.</returns>
    ICMSResponse<PaginatedList<SpeakerPageNamingListItemDto>> ListSpeakerPageNames(int offset = 0, int length = 20);
        
    /// <summary>
    /// Loads a speaker page naming policy by its GUID.
    /// </summary>
    /// <param name="id">The GUID of the speaker page naming policy.</param>
    /// <returns>The speaker page naming policy details.</returns>
    ICMSResponse<SpeakerPageNamingDto> LoadSpeakerPageNaming(Guid id);
}
