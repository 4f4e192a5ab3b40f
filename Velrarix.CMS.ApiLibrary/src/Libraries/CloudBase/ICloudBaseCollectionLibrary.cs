using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.CloudBase;

/// <summary>
/// offset counts items skipped and length caps the page. With the defaults the first 20 collections
/// come back, and offset 40 gives items 41 to 60.
/// </summary>
public interface ICloudBaseCollectionLibrary
{
    /// <summary>
    /// List cloud Base collections items.
    /// </summary>
    /// <returns>Collection of Cloud Base Collection List Items.</returns>
    ICMSResponse<PaginatedList<CloudBaseCollectionListItemDto>> ListCloudBaseCollections(int offset = 0, int length = 20);

    /// <summary>
    /// Finds the cloud base by the ID provided.
    /// </summary>
    /// <param name="id">Unique Identifier for the collection.</param>
    ICMSResponse<CloudBaseCollectionDto> LoadCloudBaseCollection(Guid id);
}
