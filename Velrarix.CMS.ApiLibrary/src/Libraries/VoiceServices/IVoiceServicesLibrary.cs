using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.VoiceServices;

/// <summary>
/// LoadByCallRegion takes the call region id before the voice service id, the same order as
/// IProvisioningLibrary.LoadProvisionedVoiceService.
/// </summary>
public interface IVoiceServicesLibrary
{
    /// <summary>
    /// Lists voice services with pagination.
    /// </summary>
    /// <param name="offset">The starting point of the records.</param>
    /// <param name="length">The number of records to fetch.</param>
    /// <returns>A paginated list of voice services.</returns>
    ICMSResponse<PaginatedList<VoiceServicesListItemDto>> ListVoiceServices(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a voice service by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the voice service.</param>
    /// <returns>The voice service details.</returns>
    ICMSResponse<VoiceServiceDto> LoadVoiceService(Guid id);
    
    /// <summary>
    /// Loads a voice service within a call region.
    /// </summary>
    /// <param name="callRegionId">The unique call region id to be used to find the call region</param>
    /// <param name="voiceServiceId">The unique voice service id to be used to find the voice service</param>
    /// <returns>
    /// The voice service details.
    /// </returns>
    ICMSResponse<VoiceServiceDto> LoadByCallRegion(Guid callRegionId , Guid voiceServiceId);
}
