/*
 * Serves region data as API responses: a page of regions ordered by name, and a single region
 * looked up by its public Guid. Both methods log any exception and return an ErrorResponse with an
 * Errors.Regions code instead of throwing. Reads go through the region data access, while a single
 * region is loaded through the region domain obtained from settings and converted with
 * RegionConverter.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Regions;
using Velrarix.CMS.DataAccess.Sites.VoiceServices;
using Microsoft.EntityFrameworkCore;


namespace Velrarix.CMS.ApiLibrary.Libraries.Regions;

[Service(ServiceLifetime.Transient, typeof(IRegionLibrary))]
public class RegionLibrary : ApiLibraryBase, IRegionLibrary
{
    private readonly IRegionDataAccess _regionDataAccess;
    private readonly IVoiceServicesDataAccess _voiceServicesDataAccess;

    public RegionLibrary(
        ISettings settings,
        IRegionDataAccess regionDataAccess,
        IVoiceServicesDataAccess voiceServicesDataAccess,
        IServiceProvider serviceProvider,
        ILogger<RegionLibrary> log) : base(settings, serviceProvider, log)
    {
        _regionDataAccess = regionDataAccess;
        _voiceServicesDataAccess = voiceServicesDataAccess;
    }

    public ICMSResponse<PaginatedList<RegionListItemDto>> ListRegions(int offset = 0, int length = 20)
    {
        try
        {
            // Sorting by name before Skip and Take keeps pages consistent; for example, offset 40
            // with length 20 returns the 41st to 60th regions by name.
            var domainEntities = _regionDataAccess.ListDataEntities()
                .AsNoTracking()
                .OrderBy(r => r.Name)
                .Skip(offset)
                .Take(length);
            // Each entity is turned into a list item through the explicit cast that the query
            // applies.
            var dtos = (from p in domainEntities
                    select (RegionListItemDto)p).AsEnumerable();
            // The total comes from a separate count over all regions, not just this page, so it
            // can be used to work out the page count.
            var totalCount = _regionDataAccess.ListDataEntities().AsNoTracking().Count();
            return new SuccessResponse<PaginatedList<RegionListItemDto>>(
                CreatePaginatedList<RegionListItemDto>(offset, length, dtos,
                    totalCount));
        }
        catch (Exception exception)
        {
            _log.LogError(exception, "ListRegions");
            return new ErrorResponse<PaginatedList<RegionListItemDto>>(Errors.Regions.ListFailed, null);
        }
    }

    public ICMSResponse<RegionDto> LoadRegion(Guid id)
    {
        try
        {
            // The public Guid is mapped to the internal id, and an unknown Guid gives
            // NONEXISTANT_ID, which returns NotFound before any load.
            var regionId = _regionDataAccess.GetRealId(id);
            if (regionId == NONEXISTANT_ID)
            {
                return new ErrorResponse<RegionDto>(Errors.Regions.NotFound, null);
            }

            var region = _settings.GetIRegionDomain().LoadRegion(regionId);
            return new SuccessResponse<RegionDto>(RegionConverter.ToDto(region));
        }
        catch (RowDoesNotExistException exception)
        {
            // A RowDoesNotExistException during the load also maps to NotFound, while any other
            // exception becomes LoadFailed below.
            _log.LogError(exception, "LoadRegion");
            return new ErrorResponse<RegionDto>(Errors.Regions.NotFound, exception);
        }
        catch (Exception exception)
        {
            _log.LogError(exception, "LoadRegion");
            return new ErrorResponse<RegionDto>(Errors.Regions.LoadFailed, exception);
        }
    }
}
