/*
 * Holds the queries of the template library, plus its constructor and its registration as a
 * transient ITemplateLibrary. The constructor takes the user domain from settings, and the command
 * methods of this class use the same field. Listing reads template records straight from user data
 * access. Loading resolves the guid, confirms that the record is a template, and then loads it
 * through the domain.
 */
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Templates;

[Service(ServiceLifetime.Transient, typeof(ITemplateLibrary))]
public partial class TemplateLibrary: UserDtoLibraryBase, ITemplateLibrary
{
    #region Private fields

    /// <summary>
    /// Set once in the constructor and shared with the command methods of this partial class.
    /// </summary>
    private readonly global::Velrarix.CMS.BusinessProcess.IUser _userDomain;

    #endregion

    #region Constructors

    public TemplateLibrary(global::Velrarix.CMS.BusinessProcess.ISettings settings,
                        global::Velrarix.CMS.DataAccess.Users.IUsersDataAccess userDataAccess,
                        IServiceProvider serviceProvider, 
                        ILogger<TemplateLibrary> log)
        : base(settings, serviceProvider, userDataAccess, log)
    {
        // If settings is null, this field stays null instead of the constructor throwing.
        _userDomain = _settings?.GetIUserDomain();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Pages through user records filtered to templates, sorted by name. The count is taken over
    /// the filtered but unpaged set, so it is the total number of templates.
    /// </summary>
    public ICMSResponse<PaginatedList<UserListItemDto>> ListTemplates(int offset = 0, int length = 20)
    {
        try
        {
            var users = _userDataAccess.ListDataEntities(k => k.IsTemplate, false);
            var items = users.OrderBy(k => k.Name)
                            .Skip(offset)
                            .Take(length)
                            .Select(k => (UserListItemDto)k)
                            .AsEnumerable();
            var count = users.Count();
            return new SuccessResponse<PaginatedList<UserListItemDto>>(CreatePaginatedList(offset, length, items, count));
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(ListTemplates));
            return new ErrorResponse<PaginatedList<UserListItemDto>>(Errors.Users.UserTemplateListFailed, e);
        }
    }

    /// <summary>
    /// Applies the same unknown-id and not-a-template checks as DeleteTemplate before loading the
    /// record through the domain.
    /// </summary>
    public ICMSResponse<UserDto> LoadTemplate(Guid id)
    {
        try
        {
            var realId = _userDataAccess.GetRealId(id);
            if ( realId == NONEXISTANT_ID )
            {
                return new ErrorResponse<UserDto>(Errors.Users.UserTemplateNotFound);
            }

            if ( !_userDataAccess.IsTemplate(realId) )
            {
                return new ErrorResponse<UserDto>(Errors.Users.InvalidTemplateId);
            }

            var user = _userDomain.LoadUser(realId);

            return new SuccessResponse<UserDto>(ConvertUserToDto(user));
        }
        catch (RowDoesNotExistException e)
        {
            // A missing row reported during the load maps to UserTemplateNotFound, the same code
            // as an unknown guid.
            _log.LogError(e, nameof(LoadTemplate));
            return new ErrorResponse<UserDto>(Errors.Users.UserTemplateNotFound, e);
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(LoadTemplate));
            return new ErrorResponse<UserDto>(Errors.Users.UserTemplateLoadFailed, e);
        }
    }

    #endregion
}
