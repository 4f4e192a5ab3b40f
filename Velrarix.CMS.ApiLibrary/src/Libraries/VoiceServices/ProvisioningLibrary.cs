/*
 * Answers read-only queries about which voice services are provisioned in which call regions, and
 * returns results wrapped in success or error responses instead of throwing them. Each method
 * first turns the public guids it receives into internal integer ids through the data-access
 * GetRealId calls. It stops with a NotFound error when the lookup yields NONEXISTANT_ID. The two
 * list methods project the linked region and sub voice service rows into list-item DTOs ordered by
 * voice service name, then pass them with a total count to CreatePaginatedList. The load method
 * builds one detailed DTO for a region and voice service pair. Any exception is logged under the
 * method's name and turned into an error response.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Regions;
using Velrarix.CMS.DataAccess.Sites.VoiceServices;
using Velrarix.CMS.DataAccess.VoiceServices;

namespace Velrarix.CMS.ApiLibrary.Libraries.VoiceServices
{
    /// <summary>
    /// Registered as the transient implementation of IProvisioningLibrary, so a new instance is
    /// built for each resolution.
    /// </summary>
    [Service(ServiceLifetime.Transient, typeof(IProvisioningLibrary))]
    public class ProvisioningLibrary : ApiLibraryBase, IProvisioningLibrary
    {
        private readonly IVoiceServicesDataAccess _voiceServiceDataAccess;
        private readonly ISubVoiceServiceDataAccess _subVoiceServiceDataAccess;
        private readonly IRegionSubVoiceServiceDataAccess _regionSubVoiceServiceDataAccess;
        private readonly IRegionDataAccess _regionDataAccess;
        private readonly IVoiceService _voiceServiceDomain;

        public ProvisioningLibrary(
            IVoiceServicesDataAccess voiceServiceDataAccess,
            ISubVoiceServiceDataAccess subVoiceServiceDataAccess,
            IRegionDataAccess regionDataAccess,
            IRegionSubVoiceServiceDataAccess regionSubVoiceServiceDataAccess,
            ISettings settings,
            IServiceProvider serviceProvider,
            ILogger<ProvisioningLibrary> log
        )
            : base(settings, serviceProvider, log)
        {
            _voiceServiceDataAccess = voiceServiceDataAccess;
            _subVoiceServiceDataAccess = subVoiceServiceDataAccess;
            _regionDataAccess = regionDataAccess;
            // Stays null when _settings is null, because of the null-conditional call.
            _voiceServiceDomain = _settings?.GetIVoiceServiceDomain();
            _regionSubVoiceServiceDataAccess = regionSubVoiceServiceDataAccess;
        }

        public ICMSResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>> ListProvisionedVoiceServicesByVoiceService(Guid voiceServiceGuid, int offset = 0, int length = 20)
        {
            ICMSResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>> result;

            try
            {
                int voiceserviceId = _voiceServiceDataAccess.GetRealId(voiceServiceGuid);

                // A guid with no matching row ends the call here, before any listing query runs.
                if (voiceserviceId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>>(Errors.VoiceServices.NotFound);
                }

                // offset and length are passed to the data-access method, and AsNoTracking keeps
                // the rows out of the change tracker because they are only read.
                var dataQuery = _regionSubVoiceServiceDataAccess.ListRegionSubVoiceServicesByVoiceService(voiceserviceId, offset, length).AsNoTracking();

                // AsEnumerable does not run the query, so it stays deferred. It executes when data
                // is first enumerated, here by Any(), and again on each later enumeration.
                var data = dataQuery.OrderBy(rsvs => rsvs.SubVoiceService.VoiceService.Name).Select(rsvs => new DTO.ApiModels.VoiceServiceProvisioningListItemDto
                {
                    VoiceServiceId = rsvs.SubVoiceService.VoiceService.Guid,
                    VoiceServiceName = rsvs.SubVoiceService.VoiceService.Name,
                    RegionId = rsvs.Region.Guid,
                    RegionName = rsvs.Region.Name,
                }).AsEnumerable();

                // An empty result is reported as ListFailed rather than as an empty success page,
                // unlike ListProvisionedVoiceServicesByCallRegion.
                if (data.Any() == false)
                {
                    return new ErrorResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>>(Errors.VoiceServices.ListFailed);
                }

                // Counts dataQuery as the data-access call returned it, without the ordering or
                // the projection.
                var totalCount = dataQuery.Count();

                result = new SuccessResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>>(CreatePaginatedList(offset, length, data, totalCount));
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(ListProvisionedVoiceServicesByVoiceService));
                // The exception is logged but not attached to this error response.
                result = new ErrorResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>>(Errors.VoiceServices.ListFailed);
            }

            return result;
        }

        public ICMSResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>> ListProvisionedVoiceServicesByCallRegion(Guid callRegionId, int offset = 0, int length = 20)
        {
            ICMSResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>> result;

            try
            {
                int regionId = _regionDataAccess.GetRealId(callRegionId);

                if (regionId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>>(Errors.Regions.NotFound);
                }

                // This query also receives offset and length from the caller.
                var subVoiceServices = _subVoiceServiceDataAccess.ListSubVoiceServicesByCallRegion(regionId, offset, length);

                // Ordering by name before Skip and Take keeps pages stable: with offset 40 and
                // length 20, the rows at positions 41 to 60 of the ordered set are projected.
                // RegionId and RegionName come from the first RegionSubVoiceService entry of each
                // sub voice service.
                var data = subVoiceServices.OrderBy(svs => svs.VoiceService.Name).Skip(offset).Take(length).Select(svs => new DTO.ApiModels.VoiceServiceProvisioningListItemDto
                {
                    VoiceServiceId = svs.VoiceService.Guid,
                    VoiceServiceName = svs.VoiceService.Name,
                    RegionId = svs.RegionSubVoiceService.First().Region.Guid,
                    RegionName = svs.RegionSubVoiceService.First().Region.Name,
                }).AsEnumerable();

                // Counted on subVoiceServices before Skip and Take, so the total covers the whole
                // set rather than the page. No empty check is made, so no rows gives a success
                // with an empty list.
                int totalCount = subVoiceServices.Count();

                result = new SuccessResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>>(CreatePaginatedList(offset, length, data, totalCount));
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(ListProvisionedVoiceServicesByCallRegion));
                // Failures here map to the Regions error set, not the VoiceServices one.
                result = new ErrorResponse<PaginatedList<DTO.ApiModels.VoiceServiceProvisioningListItemDto>>(Errors.Regions.ListFailed);
            }

            return result;
        }

        public ICMSResponse<DTO.ApiModels.VoiceServiceProvisioningDto> LoadProvisionedVoiceService(Guid callRegionGuid, Guid voiceServiceGuid)
        {
            ICMSResponse<DTO.ApiModels.VoiceServiceProvisioningDto> result;
            try
            {
                // The region is resolved before the voice service, so when both guids are unknown
                // the region NotFound error is the one returned.
                int callRegionId = _regionDataAccess.GetRealId(callRegionGuid);
                if (callRegionId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<DTO.ApiModels.VoiceServiceProvisioningDto>(Errors.Regions.NotFound);
                }

                int voiceserviceId = _voiceServiceDataAccess.GetRealId(voiceServiceGuid);
                if (voiceserviceId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<DTO.ApiModels.VoiceServiceProvisioningDto>(Errors.VoiceServices.NotFound);
                }

                // Loads the row that links the region to the voice service, using the two internal
                // ids.
                var provisionedVoiceService = _regionSubVoiceServiceDataAccess.LoadRegionSubVoiceServiceByRegionIdAndVoiceServiceId(callRegionId, voiceserviceId, false);
                if (provisionedVoiceService == null)
                {
                    // Throwing instead of returning sends a missing link through the
                    // RowDoesNotExistException handler below. That handler answers with
                    // VoiceServices.NotFound and carries the exception.
                    throw new RowDoesNotExistException(Assets.ProvisionedVoiceServiceDoesNotExist);
                }

                // A null multicast becomes an empty string, and this value also decides whether a
                // port is reported.
                var multicast = provisionedVoiceService.MulticastAddress ?? string.Empty;

                // VoiceServiceId and RegionId echo the caller's guids. Enum.GetName returns null
                // for a value not defined in the enum, so the three enum-based fields can be null.
                // Port is filled only when Multicast is not blank; for example, a null multicast
                // gives empty strings for both Multicast and Port.
                result = new SuccessResponse<DTO.ApiModels.VoiceServiceProvisioningDto>(new DTO.ApiModels.VoiceServiceProvisioningDto
                {
                    VoiceServiceId = voiceServiceGuid,
                    VoiceServiceName = provisionedVoiceService.SubVoiceService.VoiceService.Name,
                    VoiceServiceMode = Enum.GetName(typeof(BusinessModel.eVoiceServiceMode), provisionedVoiceService.SubVoiceService.VoiceService.Mode),
                    RegionId = callRegionGuid,
                    RegionName = provisionedVoiceService.Region.Name,
                    RowVersion = provisionedVoiceService.Rv.ConvertRowVersionToString(),
                    LineReference = provisionedVoiceService.ReferenceLabel ?? string.Empty,
                    Multicast = multicast,
                    Port = string.IsNullOrWhiteSpace(multicast) ? string.Empty : provisionedVoiceService.PortAddress.ToString(),
                    Protocol = Enum.GetName(typeof(BusinessModel.ProvisioningProtocol), provisionedVoiceService.Protocol),
                    ExternalConnection = Enum.GetName(typeof(BusinessModel.ExternalConnection), provisionedVoiceService.ExternalConnection)
                });
            }
            catch (RowDoesNotExistException rdnee)
            {
                // This handler has to precede the general catch so that missing rows are reported
                // as NotFound instead of LoadFailed.
                _log.LogError(rdnee, nameof(LoadProvisionedVoiceService));
                result = new ErrorResponse<DTO.ApiModels.VoiceServiceProvisioningDto>(Errors.VoiceServices.NotFound, rdnee);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(LoadProvisionedVoiceService));
                result = new ErrorResponse<DTO.ApiModels.VoiceServiceProvisioningDto>(Errors.VoiceServices.LoadFailed, ex);
            }

            return result;
        }

    }
}
