/*
 * Exposes key page operations to the API layer and reports every outcome as a response object
 * rather than an exception. Each method first maps the caller's guids to internal ids through data
 * access. When a lookup yields NONEXISTANT_ID, the method returns a not-found error at once.
 * Otherwise it either calls the user policies domain taken from settings or queries key page
 * entities directly. Failures are logged under the method name and mapped to error codes, with
 * RowDoesNotExistException treated as not found rather than as a generic failure.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Users;
using Velrarix.CMS.DataAccess.Users.Policies;
using ISettings = Velrarix.CMS.BusinessProcess.ISettings;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

[Service(ServiceLifetime.Transient, typeof(IKeyPageLibrary))]
public class KeyPageLibrary: ApiLibraryBase, IKeyPageLibrary
{
    #region Private fields

    private readonly IKeyPageDataAccess  _keyPageDataAccess;
    private readonly IUsersDataAccess    _usersDataAccess;

    #endregion

    #region Constructors

    public KeyPageLibrary(IKeyPageDataAccess          keyPageDataAccess,
                        IUsersDataAccess            usersDataAccess,
                        ISettings                   settings,
                        IServiceProvider            serviceProvider, 
                        ILogger<KeyPageLibrary>     log)
        : base(settings, serviceProvider, log)
    {
        _keyPageDataAccess  = keyPageDataAccess;
        _usersDataAccess    = usersDataAccess;
    }

    #endregion

    #region IKeyPageLibrary interface

    /// <summary>
    /// Assigns the key page to one user at the given page number and returns a success with a null
    /// payload. The key page guid is resolved before the user guid, so when both are unknown the
    /// caller sees the key page error.
    /// </summary>
    public ICMSResponse<KeyPageDto> AssignKeyPage(Guid keyPageGuid, Guid userGuid, int pageNumber)
    {
        try
        {
            var keyPageId = _keyPageDataAccess.GetRealId(keyPageGuid);
            if (keyPageId == NONEXISTANT_ID)
                return new ErrorResponse<KeyPageDto>(Errors.KeyPage.NotFound);

            var userId = _usersDataAccess.GetRealId(userGuid);
            if (userId == NONEXISTANT_ID)
                return new ErrorResponse<KeyPageDto>(Errors.Users.NotFound);

            // The domain takes a collection of user ids and a short page number, so the single
            // user is wrapped in a one-element array and the page number is cast.
            _settings.GetUserPoliciesDomain().AssignKeyPagePolicyToUsers(keyPageId, new[]{userId}, (short)pageNumber);

            return new SuccessResponse<KeyPageDto>(null);
        }
        catch (RowDoesNotExistException rowDoesNotExistException)
        {
            // RowDoesNotExistException is caught ahead of the general handler so that a missing
            // row reports the same not-found code as an unknown guid, with the exception attached.
            _log.LogError(rowDoesNotExistException, nameof(AssignKeyPage));
            return new ErrorResponse<KeyPageDto>(Errors.KeyPage.NotFound, rowDoesNotExistException);
        }
        catch (Exception exception)
        {
            _log.LogError(exception, nameof(AssignKeyPage));
            return new ErrorResponse<KeyPageDto>(Errors.KeyPage.AssignmentFailed, exception);
        }
    }

    /// <summary>
    /// Returns one page of key pages sorted by name, together with the total count. For example,
    /// offset 40 and length 20 yields the 41st to 60th key pages in name order.
    /// </summary>
    public ICMSResponse<PaginatedList<KeyPageListItemDto>> ListKeyPages(int offset = 0, int length = 20)
    {
        try
        {
            // The query is read-only, so entities are not tracked by the context.
            var keyPages = _keyPageDataAccess.ListDataEntities().AsNoTracking();

            // Ordering before Skip and Take keeps the pages consistent from one call to the next.
            // AsEnumerable runs nothing here; the query executes when the items are enumerated.
            var items = keyPages.OrderBy(k => k.Name).Skip(offset).Take(length).Select(k => (KeyPageListItemDto)k).AsEnumerable();
            // Counting the unpaged query gives the total across all key pages, not just the size
            // of the current page.
            var count = keyPages.Count();

            return new SuccessResponse<PaginatedList<KeyPageListItemDto>>(CreatePaginatedList(offset, length, items, count));
        }   
        catch ( Exception e )
        {
            _log.LogError(e, nameof(ListKeyPages));
            return new ErrorResponse<PaginatedList<KeyPageListItemDto>>(Errors.KeyPage.ListFailed);
        }
    }

    /// <summary>
    /// Resolves the guid and loads the key page through the domain. The result is converted with
    /// KeyPageConverter, and an unknown guid is rejected before the domain is asked for anything.
    /// </summary>
    public ICMSResponse<KeyPageDto> LoadKeyPage(Guid guid)
    {
        try
        {
            var domain = _settings.GetUserPoliciesDomain();
                
            var keyPageId = _keyPageDataAccess.GetRealId(guid);
            if ( keyPageId == NONEXISTANT_ID)
                return new ErrorResponse<KeyPageDto>(Errors.KeyPage.NotFound);

            var keyPage = domain.LoadKeyPage(keyPageId);

            return new SuccessResponse<KeyPageDto>(KeyPageConverter.ToDto(keyPage));
        }
        catch (RowDoesNotExistException rowDoesNotExistException)
        {
            _log.LogError(rowDoesNotExistException, nameof(LoadKeyPage));
            return new ErrorResponse<KeyPageDto>(Errors.KeyPage.NotFound, rowDoesNotExistException);
        }
        catch (Exception exception)
        {
            _log.LogError(exception, nameof(LoadKeyPage));
            return new ErrorResponse<KeyPageDto>(Errors.KeyPage.LoadFailed, exception);
        }
    }

    #endregion
}
