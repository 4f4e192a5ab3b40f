using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Templates;

/// <summary>
/// Templates use the user DTOs. ApplyTemplateToUser returns the lighter UserListItemDto, while the
/// other members return a full UserDto.
/// </summary>
public interface ITemplateLibrary
{
    /// <summary>
    /// Lists templates with paging support.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of templates.</returns>
    ICMSResponse<PaginatedList<UserListItemDto>> ListTemplates(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a template by its GUID.
    /// </summary>
    /// <param name="id">The GUID of the template to be loaded.</param>
    ICMSResponse<UserDto> LoadTemplate(Guid id);

    /// <summary>
    /// Deletes a template.
    /// </summary>
    /// <param name="id">The GUID of the template to delete</param>
    ICMSResponse<UserDto> DeleteTemplate(Guid id);

    /// <summary>
    /// Creates a user from a template.
    /// </summary>
    /// <param name="templateId">The GUID of the template to be used.</param>
    /// <param name="parameters">The username and rawParameters of the new user.</param>
    /// <returns>The newly created user.</returns>
    ICMSResponse<UserDto> CreateUserFromTemplate(Guid templateId, RawParameters parameters);

    /// <summary>
    /// Applies the template policies to the user.
    /// </summary>
    /// <param name="templateId">The GUID of the template to use.</param>
    /// <param name="userId">The GUID of the user.</param>
    /// <returns>The updated user.</returns>
    ICMSResponse<UserListItemDto> ApplyTemplateToUser(Guid templateId, Guid userId);
}
