using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.NetworkServices;

/// <summary>
/// ListCmsServer has no default paging values, so every caller must pass both offset and length.
/// Create and Update take raw input that is checked inside the library.
/// </summary>
public interface ICmsServerLibrary
{
    /// <summary>
    /// Lists CMS servers with pagination.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records.</param>
    /// <returns>A paginated list of CMS servers.</returns>
    ICMSResponse<PaginatedList<CMSServerListItemDto>> ListCmsServer(int offset, int length);

    /// <summary>
    /// Loads a CMS server by its GUID.
    /// </summary>
    /// <param name="guid">The GUID of the CMS server to load.</param>
    /// <returns>The CMS server details.</returns>
    ICMSResponse<CmsserverDto> LoadCmsServer(Guid guid);

    /// <summary>
    /// Creates a new CMS server.
    /// </summary>
    /// <param name="parameters">The parameters for creating the CMS server.</param>
    /// <returns>The created CMS server.</returns>
    ICMSResponse<CmsserverDto> CreateCmsServer(RawParameters parameters);

    /// <summary>
    /// Updates an existing CMS server.
    /// </summary>
    /// <param name="guid">The GUID of the CMS server to update.</param>
    /// <param name="parameters">The parameters for updating the CMS server.</param>
    /// <returns>The updated CMS server.</returns>
    ICMSResponse<CmsserverDto> UpdateCmsServer(Guid guid, RawParameters parameters);

    /// <summary>
    /// Deletes a CMS server by its GUID.
    /// </summary>
    /// <param name="guid">The GUID of the CMS server to delete.</param>
    /// <returns>The deleted CMS server.</returns>
    ICMSResponse<CmsserverDto> DeleteCmsServer(Guid guid);
}
