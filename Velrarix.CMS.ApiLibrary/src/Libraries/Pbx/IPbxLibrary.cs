using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Pbx;

/// <summary>
/// Read-only contract with list and load only. PBX records are not created or changed through it.
/// </summary>
public interface IPbxLibrary
{
    /// <summary>
    /// Lists the PBX items with pagination.
    /// </summary>
    /// <param name="offset">The offset for pagination.</param>
    /// <param name="length">The length for pagination.</param>
    /// <returns>A paginated list of PBX items.</returns>
    ICMSResponse<PaginatedList<PbxListItemDto>> ListPbx(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a PBX item by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the PBX item.</param>
    /// <returns>The PBX item.</returns>
    ICMSResponse<PbxDto> LoadPbx(Guid id);
}
