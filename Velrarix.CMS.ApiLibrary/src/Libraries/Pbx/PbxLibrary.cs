/*
 * Provides paged listing and single loading of PBX records, wrapping each outcome in a success or
 * error response. Listing reads the injected data access directly. Loading maps the public Guid to
 * a database id and then asks the SIP PBX domain, fetched from settings on each call, for the
 * record. Exceptions are logged under the method name before being turned into error codes.
 */
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Pbxs;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Velrarix.CMS.ApiLibrary.Libraries.Pbx
{
    [Service(ServiceLifetime.Transient, typeof(IPbxLibrary))]
    public class PbxLibrary : ApiLibraryBase, IPbxLibrary
    {
        private readonly IPbxDataAccess _pbxDataAccess;

        public PbxLibrary(ISettings settings,
                          IPbxDataAccess pbxDataAccess,
                          IServiceProvider serviceProvider,
                          ILogger<PbxLibrary> log)
            : base(settings, serviceProvider, log)
        {
            _pbxDataAccess = pbxDataAccess;
        }

        public ICMSResponse<PaginatedList<PbxListItemDto>> ListPbx(int offset = 0, int length = 20)
        {
            try
            {

                // Sorting by Name before Skip and Take keeps pages in a fixed order. The total
                // passed on the next line counts every PBX, not just the page.
                IQueryable<Velrarix.CMS.DataAccess.Models.Pbx> list = _pbxDataAccess.ListDataEntities()
                    .OrderBy(k => k.Name)
                    .Skip(offset).Take(length);
                return new SuccessResponse<PaginatedList<PbxListItemDto>>(CreatePaginatedList(offset, length, list.Select(k => (PbxListItemDto)k).AsEnumerable(), _pbxDataAccess.ListDataEntities().Count()));
            }
            catch (Exception e)
            {
                _log.LogError(e, nameof(ListPbx));
                // A failed list is reported with the PbxsNotFound code; there is no separate list
                // failure code here.
                return new ErrorResponse<PaginatedList<PbxListItemDto>>(Errors.Pbxs.PbxsNotFound, e);
            }
        }

        public ICMSResponse<PbxDto> LoadPbx(Guid id)
        {
            try
            {
                var dbId = _pbxDataAccess.GetRealId(id);
                if (dbId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<PbxDto>(Errors.Pbxs.PbxsNotFound);
                }
                // The domain is fetched from settings on every call. If _settings is null, the
                // exception falls to the generic handler and returns LoadFailed.
                return new SuccessResponse<PbxDto>(_settings.GetISIP_PBXDomain().LoadPBX(dbId).ToDto());
            }
            catch (RowDoesNotExistException e)
            {
                _log.LogError(e, nameof(LoadPbx));
                return new ErrorResponse<PbxDto>(Errors.Pbxs.PbxsNotFound, e);
            }
            catch (Exception e)
            {
                _log.LogError(e, nameof(LoadPbx));
                return new ErrorResponse<PbxDto>(Errors.Pbxs.LoadFailed, e);
            }
        }
    }
}
