using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.VoiceServices;

/// <summary>
/// A provisioning record links one call region to one voice service, and can be listed from either
/// side. Load takes the call region first and the voice service second.
/// </summary>
public interface IProvisioningLibrary
{
    /// <summary>
    /// Lists provisioned voice services by call region with pagination.
    /// </summary>
    /// <param name="callRegionGuid">The unique identifier of the call region.</param>
    /// <param name="offset"> The starting point of the records.</param>
    /// <param name="length"> The number of records to fetch.</param>
    /// <returns> A paginated list of provisioned voice services.</returns>
    ICMSResponse<PaginatedList<VoiceServiceProvisioningListItemDto>> ListProvisionedVoiceServicesByCallRegion(Guid callRegionGuid, int offset = 0, int length = 20);

    /// <summary>
    /// Loads a provisioned voice service by call region and voice service IDs.
    /// </summary>
    /// <param name="callRegionGuid">The unique identifier of the call region.</param>
    /// <param name="voiceServiceGuid">The unique identifier of the voice service.</param>
    /// <returns>The provisioned voice service details.</returns>
    ICMSResponse<VoiceServiceProvisioningDto> LoadProvisionedVoiceService(Guid callRegionGuid, Guid voiceServiceGuid);

    /// <summary>
    /// Lists provisioned voice services by voice service with pagination.
    /// </summary>
    /// <param name="voiceServiceGuid">The unique identifier of the voice service.</param>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of provisioned voice services.</returns>
    ICMSResponse<PaginatedList<VoiceServiceProvisioningListItemDto>> ListProvisionedVoiceServicesByVoiceService(Guid voiceServiceGuid, int offset = 0, int length = 20);
}
