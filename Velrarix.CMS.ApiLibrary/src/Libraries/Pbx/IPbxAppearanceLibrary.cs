using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.Pbx;

/// <summary>
/// Create and Update take the same RawParameters shape that IPbxAppearanceValidator.ValidateCreate
/// and ValidateUpdate accept. Delete returns the DTO of the removed appearance.
/// </summary>
public interface IPbxAppearanceLibrary
{
    /// <summary>
    /// Deletes a PBX appearance by ID.
    /// </summary>
    /// <param name="pbxAppearanceId">The ID of the PBX appearance to delete.</param>
    /// <returns>The result of the deletion operation.</returns>
    ICMSResponse<PbxAppearanceDto> DeletePbxAppearance(Guid pbxAppearanceId);

    /// <summary>
    /// Lists PBX appearances with optional pagination.
    /// </summary>
    /// <param name="offset">The offset for pagination.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of PBX appearances.</returns>
    ICMSResponse<PaginatedList<PbxAppearanceListItemDto>> ListPbxAppearances(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a PBX appearance by ID.
    /// </summary>
    /// <param name="pbxAppearanceId">The ID of the PBX appearance to load.</param>
    /// <returns>The PBX appearance details.</returns>
    ICMSResponse<PbxAppearanceDto> LoadPbxAppearance(Guid pbxAppearanceId);

    /// <summary>
    /// Updates a PBX appearance.
    /// </summary>
    /// <param name="pbxAppearanceId">The ID of the PBX appearance to update.</param>
    /// <param name="pbxAppParameter">Raw parameters for updating.</param>
    /// <returns>The updated PBX appearance DTO.</returns>
    ICMSResponse<PbxAppearanceDto> UpdatePbxAppearance(Guid pbxAppearanceId, RawParameters pbxAppParameter);

    /// <summary>
    /// Creates a new PBX appearance.
    /// </summary>
    /// <param name="pbxAppParameter">Raw parameters for creating.</param>
    /// <returns>The created PBX appearance DTO.</returns>
    ICMSResponse<PbxAppearanceDto> CreatePbxAppearance(RawParameters pbxAppParameter);
}
