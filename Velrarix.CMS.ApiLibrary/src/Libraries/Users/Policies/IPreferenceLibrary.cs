using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

/// <summary>
/// AssignPreferences takes the preference id first and the user id second. Both are Guids, so
/// swapping them still compiles.
/// </summary>
public interface IPreferenceLibrary
{
    /// <summary>
    /// Assigns a preference to a user.
    /// </summary>
    /// <param name="preferenceId">The GUID of the preference to assign.</param>
    /// <param name="userId">The GUID of the user to assign the preference to.</param>
    /// <returns>The assigned preference.</returns>
    ICMSResponse<PreferencesDto> AssignPreferences(Guid preferenceId, Guid userId);
        
    /// <summary>
    /// Lists all preferences.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of preferences.</returns>
    ICMSResponse<PaginatedList<PreferencesListItemDto>> ListPreferences(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a preference by its ID.
    /// </summary>
    /// <param name="id">The GUID of the preference to load.</param>
    /// <returns>The preference details.</returns>
    ICMSResponse<PreferencesDto> LoadPreference(Guid id);
}
