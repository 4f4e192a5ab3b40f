using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Sites;

/// <summary>
/// Full create, load, update and delete for sites. Create and Update take raw input that is checked
/// inside the library.
/// </summary>
public interface ISiteLibrary
{
    /// <summary>
    /// Lists all sites with pagination.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of sites.</returns>
    ICMSResponse<PaginatedList<SiteListItemDto>> ListSites(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a site by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the site.</param>
    /// <returns>The site details.</returns>
    ICMSResponse<SiteDto> LoadSite(Guid id);

    /// <summary>
    /// Creates a new site using the provided parameters.
    /// </summary>
    /// <param name="rawParameters">The parameters for creating the site.</param>
    /// <returns>The created site details.</returns>
    ICMSResponse<SiteDto> CreateSite(RawParameters rawParameters);

    /// <summary>
    /// Updates an existing site using the provided parameters.
    /// </summary>
    /// <param name="id">The unique identifier of the site to update.</param>
    /// <param name="rawParameters">The parameters for updating the site.</param>
    /// <returns>The updated site details.</returns>
    ICMSResponse<SiteDto> UpdateSite(Guid id, RawParameters rawParameters);

    /// <summary>
    /// Deletes a site by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the site to delete.</param>
    /// <returns>The deleted site details.</returns>
    ICMSResponse<SiteDto> DeleteSite(Guid id);
}
