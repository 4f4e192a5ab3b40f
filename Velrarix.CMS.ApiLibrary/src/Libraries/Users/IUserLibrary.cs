using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users;

/// <summary>
/// Users and templates share UserDto and UserListItemDto. Each Update member changes one area of a
/// user: recording, general, turret, turret credentials, intercom or intercom credentials.
/// </summary>
public interface IUserLibrary
{
    /// <summary>
    /// Lists users with paging parameters.
    /// </summary>
    /// <returns> List of users.</returns>
    ICMSResponse<PaginatedList<UserListItemDto>> ListUsers(int offset = 0, int length = 20);

    /// <summary>
    /// Deletes a user by GUID.
    /// </summary>
    /// <param name="id">The GUID of the user to delete.</param>
    /// <returns>The deleted user.</returns>
    ICMSResponse<UserDto> DeleteUser(Guid id);

    /// <summary>
    /// Gets a user by GUID.
    /// </summary>
    /// <param name="id">The GUID of the user to get.</param>
    /// <returns>The user.</returns>
    ICMSResponse<UserDto> LoadUser(Guid id);

    /// <summary>
    /// Creates a new user with the specified parameters.
    /// </summary>
    /// <param name="rawParameters">The parameters for creating the user.</param>
    /// <returns>The created user.</returns>
    ICMSResponse<UserDto> CreateUser(RawParameters rawParameters);

    /// <summary>
    /// Checks if a given ID is a template.
    /// </summary>
    /// <param name="templateId">The GUID of the template to check.</param>
    /// <returns>True if the specified GUID is a template, false otherwise.</returns>
    bool IsTemplate(Guid templateId);

    /// <summary>
    /// Updates the recording settings for a user.
    /// </summary>
    /// <param name="userId">The GUID of the user to update.</param>
    /// <param name="rawParameters">The settings to update.</param>
    /// <returns>The updated user.</returns>
    ICMSResponse<UserDto> UpdateUserRecordingSettings(Guid userId, RawParameters rawParameters);

    /// <summary>
    /// Updates the user's general details.
    /// </summary>
    /// <param name="userId">The GUID of the user to update.</param>
    /// <param name="rawParameters">The details to update.</param>
    ICMSResponse<UserDto> UpdateUserGeneralDetails(Guid userId, RawParameters rawParameters);

    /// <summary>
    /// Updates the turret user details of a specified user.
    /// </summary>
    /// <param name="userId">The GUID of the user to update.</param>
    /// <param name="rawParameters">The details to update.</param>
    /// <returns>The updated user details.</returns>
    ICMSResponse<UserDto> UpdateUserTurretDetails(Guid userId, RawParameters rawParameters);

    /// <summary>
    /// Gets the Turret Credentials of a given User.
    /// </summary>
    /// <param name="userId">The <see cref="Guid"/> of the user to get.</param>
    /// <returns>A <see cref="TurretCredentialDto"/> object, containing the hashed logon name.</returns>
    ICMSResponse<TurretCredentialDto> GetTurretCredentials(Guid userId);

    /// <summary>
    /// Updates the selected user's turret login credentials.
    /// </summary>
    /// <param name="userId">The GUID of the user to update.</param>
    /// <param name="rawParameters">The credentials to update the user with.</param>
    /// <returns>The updated user details.</returns>
    ICMSResponse<UserDto> UpdateUserTurretCredentials(Guid userId, RawParameters rawParameters);

    /// <summary>
    /// Updates the selected user's Intercom details.
    /// </summary>
    /// <param name="userId">The GUID of the user to update.</param>
    /// <param name="rawParameters">The new credentials to update.</param>
    /// <returns>The updated users details.</returns>
    ICMSResponse<UserDto> UpdateUserIntercomDetails(Guid userId, RawParameters rawParameters);

    /// <summary>
    /// Updates the selected user's Intercom credentials.
    /// </summary>
    /// <param name="userId">The GUID of the user to update.</param>
    /// <param name="credentialParameters">The new credentials to update the user with.</param>
    /// <returns>The updated user details.</returns>
    ICMSResponse<UserDto> UpdateUserIntercomCredentials(Guid userId, RawParameters credentialParameters);

    /// <summary>
    /// Sets the user's default PBX appearance.
    /// </summary>
    /// <param name="userId">The GUID of the user to set.</param>
    /// <param name="pbxAppearanceId">The GUID of the pbx appearance to set.</param>
    /// <returns>The updated user.</returns>
    ICMSResponse<UserDto> SetUserDefaultAppearance(Guid userId, Guid pbxAppearanceId);

    /// <summary>
    /// Clears the user's default PBX appearance.
    /// </summary>
    /// <param name="userId">The GUID of the user to clear.</param>
    /// <param name="pbxAppearanceId">The GUID of the pbx appearance to clear.</param>
    /// <returns>The updated user.</returns>
    ICMSResponse<UserDto> ClearUserDefaultAppearance(Guid userId, Guid pbxAppearanceId);
}
