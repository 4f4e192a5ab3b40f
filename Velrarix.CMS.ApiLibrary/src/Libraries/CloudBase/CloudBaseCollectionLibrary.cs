using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.CloudBase;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.ApiLibrary.Libraries.CloudBase
{
    /// <summary>
    /// Transient, so each resolve gets its own instance together with its own domain object.
    /// </summary>
    [Service(ServiceLifetime.Transient, typeof(ICloudBaseCollectionLibrary))]
    public class CloudBaseCollectionLibrary : ApiLibraryBase, ICloudBaseCollectionLibrary
    {
        private readonly ICloudBaseCollectionDataAccess _cloudBaseCollectionDataAccess;
        private readonly ICloudBaseCollectionsDomain _domain;

        public CloudBaseCollectionLibrary(ISettings settings,
                        ICloudBaseCollectionDataAccess cloudBaseCollectionDataAccess,
                        IServiceProvider serviceProvider,
                        ILogger<CloudBaseCollectionLibrary> log) : base(settings, serviceProvider, log)
        {
            _domain = _settings?.GetICloudBaseCollectionsDomain();
            _cloudBaseCollectionDataAccess = cloudBaseCollectionDataAccess;
        }

        public ICMSResponse<PaginatedList<CloudBaseCollectionListItemDto>> ListCloudBaseCollections(int offset = 0, int length = 20)
        {
            try
            {
                var query = _cloudBaseCollectionDataAccess.ListDataEntities();
                // Sorted by name before paging, and counted unpaged, as the other lists are.
                var items = (from r in query.AsNoTracking().OrderBy(r => r.Name).Skip(offset).Take(length)
                             select (CloudBaseCollectionListItemDto)r).AsEnumerable();

                var count = query.Count();
                return new SuccessResponse<PaginatedList<CloudBaseCollectionListItemDto>>(CreatePaginatedList(offset, length, items, count));
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(ListCloudBaseCollections));
                return new ErrorResponse<PaginatedList<CloudBaseCollectionListItemDto>>(Errors.CloudBaseCollections.ListFailed, ex);
            }
        }

        public ICMSResponse<CloudBaseCollectionDto> LoadCloudBaseCollection(Guid id)
        {
            try
            {
                var collectionId = _cloudBaseCollectionDataAccess.GetRealId(id);
                if (collectionId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<CloudBaseCollectionDto>(Errors.CloudBaseCollections.NotFound);
                }
                return new SuccessResponse<CloudBaseCollectionDto>(_domain.LoadCollection(collectionId).ToDto());
            }
            catch (RowDoesNotExistException ex)
            {
                _log.LogError(ex, nameof(LoadCloudBaseCollection));
                return new ErrorResponse<CloudBaseCollectionDto>(Errors.CloudBaseCollections.NotFound, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(LoadCloudBaseCollection));
                return new ErrorResponse<CloudBaseCollectionDto>(Errors.CloudBaseCollections.LoadFailed, ex);
            }
        }
    }
}
