/*
 * Exposes report data to the API layer: it lists reports a page at a time and loads one report's
 * contents by its public GUID. Each method calls the injected reports data access and converts
 * entities to DTOs by explicit casts. It wraps the outcome in a success or error response rather
 * than letting exceptions escape, and logs each caught exception.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Reports;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;

namespace Velrarix.CMS.ApiLibrary.Libraries.Reports
{
    using static Velrarix.CMS.ApiLibrary.ExceptionHandling.Errors;

    [Service(ServiceLifetime.Transient)]
    public class ReportsLibrary : ApiLibraryBase
    {
        /// <summary>
        /// Supplies both the queryable set of report entities and the lookup from GUID to internal
        /// id that runs before a load.
        /// </summary>
        public readonly ReportsDataAccess _reportsDataAccess;

        public ReportsLibrary(ISettings settings,
                         ReportsDataAccess reportsDataAccess,
                         IServiceProvider serviceProvider,
                         ILogger<Libraries.Sites.SiteLibrary> log) : base(settings, serviceProvider, log)
        {
            _reportsDataAccess = reportsDataAccess;
        }

        /// <summary>
        /// Returns one page of reports sorted by name plus the total count. With offset 20 and
        /// length 10 the page holds the 21st to 30th reports, while the count covers every report
        /// so the caller can work out the number of pages.
        /// </summary>
        public ICMSResponse<PaginatedList<ReportDto>> List(int offset, int length)
        {
            try
            {
                var query = _reportsDataAccess.ListDataEntities();
                // Skip and Take follow OrderBy so every page is cut from the same name order;
                // without it, page contents could shift between requests.
                var tmp = (from r in query.OrderBy(r => r.Name).Skip(offset).Take(length)
                           select (ReportDto)r).AsEnumerable();

                // Counts the unpaged query, which is a separate query from the page itself.
                var count = query.Count();

                return new SuccessResponse<PaginatedList<ReportDto>>(CreatePaginatedList(offset, length, tmp, count));
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(List));
                return new ErrorResponse<PaginatedList<ReportDto>>(Reports.ListFailed,ex);
            }
        }

        public ICMSResponse<ReportContentsDto> LoadReport(System.Guid guid)
        {
            try
            {
                // The public GUID is mapped to the internal id first. An unknown GUID yields
                // NONEXISTANT_ID, which returns NotFound without logging.
                var reportId = _reportsDataAccess.GetRealId(guid);
                if (reportId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<ReportContentsDto>(Reports.NotFound);
                }
                return new SuccessResponse<ReportContentsDto>((ReportContentsDto)_reportsDataAccess.LoadReport(reportId));
            }
            catch (RowDoesNotExistException ex)
            {
                // A row missing when the load runs is also reported as NotFound, but here it is
                // logged.
                _log.LogError(ex, nameof(LoadReport));
                return new ErrorResponse<ReportContentsDto>(Reports.NotFound, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(LoadReport));
                return new ErrorResponse<ReportContentsDto>(Reports.LoadFailed, ex);
            }
        }
    }
}
