/*
 * Handles site requests for the API: paged listing, loading, creating, updating and deleting
 * sites. Listing reads entities straight from the site data access, while load, create, update and
 * delete go through the site domain service taken from settings at construction. Each method that
 * takes a GUID first maps it to an internal id through the data access and answers NotFound when
 * it does not resolve. Every method catches exceptions, logs them, and returns an ErrorResponse
 * carrying a site-specific or concurrency error code instead of throwing.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Sites;
using Velrarix.CMS.DataAccess.Exceptions;
using Microsoft.EntityFrameworkCore;
using System;

namespace Velrarix.CMS.ApiLibrary.Libraries.Sites
{
    using static Velrarix.CMS.ApiLibrary.ExceptionHandling.Errors;

    [Service(ServiceLifetime.Transient, typeof(ISiteLibrary))]
    public class SiteLibrary : ApiLibraryBase, ISiteLibrary
    {
        private readonly ISiteDataAccess _siteDataAccess;
        /// <summary>
        /// Holds the site domain service taken from settings. The null-conditional call leaves it
        /// null when settings is null, and every method except ListSites calls through it.
        /// </summary>
        private readonly ISite _domain;
        public SiteLibrary(ISettings settings,
                        ISiteDataAccess siteDataAccess,
                        IServiceProvider serviceProvider,
                        ILogger<SiteLibrary> log) : base(settings, serviceProvider, log)
        {
            _domain = _settings?.GetISiteDomain();
            _siteDataAccess = siteDataAccess;
        }
        /// <summary>
        /// The defaults return the first 20 sites. AsNoTracking applies only to the page query, so
        /// the count runs on the plain query.
        /// </summary>
        public ICMSResponse<PaginatedList<SiteListItemDto>> ListSites(int offset = 0, int length = 20)
        {
            try
            {
                var query = _siteDataAccess.ListDataEntities();
                // Ordering by name before Skip and Take keeps page boundaries consistent between
                // calls.
                var tmp = (from r in query.AsNoTracking().OrderBy(r => r.Name).Skip(offset).Take(length)
                            select (SiteListItemDto)r).AsEnumerable();

                var count = query.Count();
                return new SuccessResponse<PaginatedList<SiteListItemDto>>(CreatePaginatedList(offset, length, tmp, count));
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(ListSites));
                return new ErrorResponse<PaginatedList<SiteListItemDto>>(Sites.ListFailed,ex);
            }
        }

        public ICMSResponse<SiteDto> LoadSite(System.Guid guid)
        {
            try
            {
                var siteid = _siteDataAccess.GetRealId(guid);
                if (siteid == NONEXISTANT_ID)
                {
                    return new ErrorResponse<SiteDto>(Sites.NotFound);
                }
                return new SuccessResponse<SiteDto>(_domain.LoadSite(siteid).ToDto());
            }
            catch (RowDoesNotExistException ex)
            {
                _log.LogError(ex, nameof(LoadSite));
                return new ErrorResponse<SiteDto>(Sites.NotFound, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(LoadSite));
                return new ErrorResponse<SiteDto>(Sites.LoadFailed, ex);
            }
        }

        public ICMSResponse<SiteDto> CreateSite(RawParameters rawParameters)
        {
            try
            {
                // Row-version checking is off because a new site has no stored version yet to
                // compare against.
                var valid = SiteParameters.Validates(rawParameters, autoValidateRowVersion: false).ToResponse();
                if (valid.Success)
                {
                    var (name, remote) = (valid.Value.Name, valid.Value.RemoteSite);

                    // Only the validated name and remote-site values reach the domain create call.
                    return new SuccessResponse<SiteDto>(_domain.CreateSite(name, remote).ToDto());
                }

                // A failed validation response is passed back with its errors, retyped to a
                // SiteDto response.
                return valid.ToType<SiteDto>();
            }
            catch (ConcurrencyException ex)
            {
                // Concurrency conflicts get the shared Common.ConcurrencyError code, which keeps
                // them apart from other create failures.
                _log.LogError(ex, nameof(CreateSite));
                return new ErrorResponse<SiteDto>(Common.ConcurrencyError, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(CreateSite));
                return new ErrorResponse<SiteDto>(Sites.CreateFailed, ex);
            }
        }

        public ICMSResponse<SiteDto> UpdateSite(System.Guid guid, RawParameters rawParameters)
        {
            try
            {
                // Validation here requires a row version. That version is later passed as the hash
                // to the domain update, and a ConcurrencyException from that call maps to
                // ConcurrencyError.
                var valid = SiteParameters.Validates(rawParameters, autoValidateRowVersion: true).ToResponse();
                if (valid.Success)
                {
                    // The GUID is resolved only after validation passes, so invalid parameters get
                    // validation errors even for an unknown site.
                    var siteid = _siteDataAccess.GetRealId(guid);
                    if (siteid == NONEXISTANT_ID)
                    {
                        return new ErrorResponse<SiteDto>(Sites.NotFound);
                    }

                    var (hash, name, remote) = (valid.Value.RowVersion, valid.Value.Name, valid.Value.RemoteSite);

                    return new SuccessResponse<SiteDto>(_domain.UpdateSite(siteid, hash, name, remote).ToDto());                    
                }

                return valid.ToType<SiteDto>();
            }
            catch (ConcurrencyException ex)
            {
                _log.LogError(ex, nameof(UpdateSite));
                return new ErrorResponse<SiteDto>(Common.ConcurrencyError, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(UpdateSite));
                return new ErrorResponse<SiteDto>(Sites.UpdateFailed, ex);
            }
        }

        public ICMSResponse<SiteDto> DeleteSite(System.Guid guid)
        {
            try
            {
                var id = _siteDataAccess.GetRealId(guid);
                if (id == NONEXISTANT_ID)
                {
                    return new ErrorResponse<SiteDto>(Sites.NotFound);
                }
                _domain.DeleteSite(id);
                // A successful delete answers with a null payload, since no site remains to
                // return.
                return new SuccessResponse<SiteDto>(null);
            }
            catch (RowDoesNotExistException ex)
            {
                // A RowDoesNotExistException thrown during lookup or delete maps to NotFound, the
                // same as an unresolved GUID.
                _log.LogError(ex, nameof(DeleteSite));
                return new ErrorResponse<SiteDto>(Sites.NotFound, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(DeleteSite));
                return new ErrorResponse<SiteDto>(Sites.DeleteFailed, ex);
            }
        }
    }
}
