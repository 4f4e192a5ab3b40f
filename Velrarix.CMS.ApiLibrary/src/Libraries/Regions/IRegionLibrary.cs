using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Regions;

/// <summary>
/// Results are paged despite the "all" wording. With the defaults only the first 20 regions are
/// returned.
/// </summary>
public interface IRegionLibrary
{
    /// <summary>
    /// Lists all regions.
    /// </summary>
    /// <returns>A list of regions.</returns>
    ICMSResponse<PaginatedList<RegionListItemDto>> ListRegions(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a region by its ID.
    /// </summary>
    /// <param name="id">The unique identifier of the region.</param>
    /// <returns>The details of the region.</returns>
    ICMSResponse<RegionDto> LoadRegion(Guid id);
}
