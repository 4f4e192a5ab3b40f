/*
 * Serves read-only voice service data in three ways: a paged list of all voice services, one voice
 * service by guid, and one voice service looked up within a call region. Guids are resolved to
 * internal ids through the data-access GetRealId calls. The single-item loads go through the voice
 * service domain object taken from settings in the constructor. Each method returns a success or
 * error response: RowDoesNotExistException maps to NotFound, and any other exception is logged
 * under the method name and mapped to ListFailed or LoadFailed.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Regions;
using Velrarix.CMS.DataAccess.Sites.VoiceServices;
using Velrarix.CMS.DataAccess.VoiceServices;

namespace Velrarix.CMS.ApiLibrary.Libraries.VoiceServices
{
    [Service(ServiceLifetime.Transient, typeof(IVoiceServicesLibrary))]
    public class VoiceServicesLibrary : ApiLibraryBase, IVoiceServicesLibrary
    {
        private readonly IVoiceServicesDataAccess _voiceServiceDataAccess;
        private readonly IRegionDataAccess _regionDataAccess;
        private readonly IVoiceService _voiceServiceDomain;

        public VoiceServicesLibrary(
            IVoiceServicesDataAccess voiceServiceDataAccess,
            IRegionDataAccess regionDataAccess,
            ISettings settings,
            IServiceProvider serviceProvider,
            ILogger<VoiceServicesLibrary> log
        )
            : base(settings, serviceProvider, log)
        {
            _voiceServiceDataAccess = voiceServiceDataAccess;
            _regionDataAccess = regionDataAccess;
            // This is null when _settings is null. Both load methods depend on it, and a call on
            // null would be caught by their general handler and answered with LoadFailed.
            _voiceServiceDomain = _settings?.GetIVoiceServiceDomain();
        }

        public ICMSResponse<PaginatedList<VoiceServicesListItemDto>> ListVoiceServices(int offset = 0, int length = 20)
        {
            ICMSResponse<PaginatedList<VoiceServicesListItemDto>> result;

            try
            {
                // AsNoTracking is used because the entities are only read and converted, never
                // saved.
                IQueryable<DataAccess.Models.VoiceService> dataQuery = _voiceServiceDataAccess.ListDataEntities().AsNoTracking();

                // Ordering by name before Skip and Take gives stable pages, and the explicit cast
                // turns each entity into its list-item DTO. With offset 0 and length 20, the first
                // 20 names in order are returned.
                var data = dataQuery.OrderBy(k => k.Name).Skip(offset).Take(length).Select(k => (VoiceServicesListItemDto)k).AsEnumerable();

                // Counted on the unpaged query, so the total covers all voice services. An empty
                // table yields a success with an empty list.
                int totalCount = dataQuery.Count();

                result = new SuccessResponse<PaginatedList<VoiceServicesListItemDto>>(CreatePaginatedList(offset, length, data, totalCount));
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(ListVoiceServices));
                result = new ErrorResponse<PaginatedList<VoiceServicesListItemDto>>(Errors.VoiceServices.ListFailed, ex);
            }

            return result;
        }

        public ICMSResponse<VoiceServiceDto> LoadVoiceService(Guid id)
        {
            ICMSResponse<VoiceServiceDto> result;
            try
            {
                // An unknown guid returns NotFound without calling the domain layer.
                int voiceServiceId = _voiceServiceDataAccess.GetRealId(id);
                if (voiceServiceId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<VoiceServiceDto>(Errors.VoiceServices.NotFound);
                }

                // The domain load takes the internal id. If it raises RowDoesNotExistException for
                // a missing row, the handler below answers with NotFound.
                result = new SuccessResponse<VoiceServiceDto>(VoiceServiceConverter.ToDto(_voiceServiceDomain.LoadVoiceService(voiceServiceId)));
            }
            catch (RowDoesNotExistException rdnee)
            {
                _log.LogError(rdnee, nameof(LoadVoiceService));
                result = new ErrorResponse<VoiceServiceDto>(Errors.VoiceServices.NotFound, rdnee);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(LoadVoiceService));
                result = new ErrorResponse<VoiceServiceDto>(Errors.VoiceServices.LoadFailed, ex);
            }

            return result;
        }

        public ICMSResponse<VoiceServiceDto> LoadByCallRegion(Guid callRegionId, Guid voiceServiceId)
        {
            ICMSResponse<VoiceServiceDto> result;
            try
            {
                int regionId = _regionDataAccess.GetRealId(callRegionId);
                if (regionId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<VoiceServiceDto>(Errors.Regions.NotFound);
                }

                // Only the region is checked up front; if no voice service in the region matches
                // the guid, FirstOrDefault yields null and NotFound is returned.
                var voiceService = _voiceServiceDomain.ListByRegion(regionId).Where(v => v.Guid == voiceServiceId).FirstOrDefault();
                if (voiceService == null)
                {
                    return new ErrorResponse<VoiceServiceDto>(Errors.VoiceServices.NotFound);
                }

                // The DTO is built by the ToDto method on the found domain object.
                result = new SuccessResponse<VoiceServiceDto>(voiceService.ToDto());
            }
            catch (RowDoesNotExistException rdnee)
            {
                // A RowDoesNotExistException from the region listing is reported as NotFound, the
                // same as a guid that matches nothing.
                _log.LogError(rdnee, nameof(LoadByCallRegion));
                result = new ErrorResponse<VoiceServiceDto>(Errors.VoiceServices.NotFound, rdnee);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(LoadByCallRegion));
                result = new ErrorResponse<VoiceServiceDto>(Errors.VoiceServices.LoadFailed, ex);
            }

            return result;
        }
    }
}
