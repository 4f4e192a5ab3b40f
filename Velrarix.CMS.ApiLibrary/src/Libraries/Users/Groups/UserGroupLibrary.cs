/*
 * Serves user-group data to the API: a paged list of groups, a single group loaded by its public
 * GUID, and a paged list of the users in a group. Lists are built from data-access queries ordered
 * by name, and each page is paired with a total count. A single load maps the GUID to an internal
 * id, then calls a user-group service fetched from settings on each call. Failures come back as
 * ErrorResponse values with UserGroup error codes rather than as exceptions.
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
using Velrarix.CMS.DataAccess.Users.Groups;
using Velrarix.CMS.DataAccess.Exceptions;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Groups
{
    using static Velrarix.CMS.ApiLibrary.ExceptionHandling.Errors;

    [Service(ServiceLifetime.Transient, typeof(IUserGroupLibrary))]
    public class UserGroupLibrary : ApiLibraryBase, IUserGroupLibrary
    {
        /// <summary>
        /// Supplies the group queries, the member queries and the GUID-to-id mapping used by all
        /// three methods.
        /// </summary>
        private readonly IUserGroupDataAccess _userGroupDataAccess;
        public UserGroupLibrary(ISettings settings,
                         IServiceProvider serviceProvider,
                         IUserGroupDataAccess userGroupDataAccess,
                         ILogger<UserGroupLibrary> log) : base(settings, serviceProvider, log)
        {
            _userGroupDataAccess = userGroupDataAccess;
        }
#region PublicMethods
        /// <summary>
        /// The defaults give the first 20 groups by name.
        /// </summary>
        public ICMSResponse<PaginatedList<UserGroupListItemDto>> ListUserGroups(int offset = 0, int length = 20)
        {
            try
            {
                // AsNoTracking is applied before paging, so both the page query and the count run
                // untracked.
                var query = _userGroupDataAccess.ListDataEntities().AsNoTracking();
                var tmp = (from r in query.OrderBy(r => r.Name).Skip(offset).Take(length)
                            select (UserGroupListItemDto)r).AsEnumerable();
                
                var count = query.Count();
                return new SuccessResponse<PaginatedList<UserGroupListItemDto>>(CreatePaginatedList(offset, length, tmp, count));
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(ListUserGroups));
                return new ErrorResponse<PaginatedList<UserGroupListItemDto>>(UserGroup.ListFailed,ex);
            }
        }

        public ICMSResponse<UserGroupDto> LoadUserGroup(System.Guid id)
        {
            try
            {
                // The service is fetched from settings on every call rather than held in a field.
                var service = _settings.GetUserGroup();
                var userGroupId = _userGroupDataAccess.GetRealId(id);
                // An unknown GUID returns NotFound before any load is attempted.
                if (userGroupId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<UserGroupDto>(UserGroup.NotFound);
                }
                return new SuccessResponse<UserGroupDto>(service.LoadUserGroup(userGroupId).ToDto());
            }
            catch (RowDoesNotExistException ex)
            {
                // A row missing at load time is reported as NotFound, the same as an unknown GUID.
                _log.LogError(ex, nameof(LoadUserGroup));
                return new ErrorResponse<UserGroupDto>(UserGroup.NotFound,ex);
            }
            catch (Exception ex)
            {
                return new ErrorResponse<UserGroupDto>(UserGroup.LoadFailed,ex);
            }
        }

        /// <summary>
        /// The group's existence is checked before listing, so an unknown group gives NotFound
        /// rather than an empty page.
        /// </summary>
        public ICMSResponse<PaginatedList<UserListItemDto>> ListMembersByUserGroupId(System.Guid guid, int offset = 0, int length = 20)
        {
            try
            {
                var userGroupId = _userGroupDataAccess.GetRealId(guid);
                if (userGroupId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<PaginatedList<UserListItemDto>>(UserGroup.NotFound);
                }
                var query = _userGroupDataAccess.ListUsersByUserGroupId(userGroupId);
                // Members are sorted by name and paged. With offset 40 and length 20 the page
                // holds the 41st to 60th members, while the count covers every member of the
                // group.
                var tmp = (from r in query.OrderBy(r => r.Name).Skip(offset).Take(length)
                            select (UserListItemDto)r).AsEnumerable();
                var count = query.Count();
                return new SuccessResponse<PaginatedList<UserListItemDto>>(CreatePaginatedList(offset, length, tmp, count));
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(ListMembersByUserGroupId));
                // Any exception raised here, including one from a missing group row during
                // listing, is reported as ListFailed.
                return new ErrorResponse<PaginatedList<UserListItemDto>>(UserGroup.ListFailed);
            }
        }
#endregion
    }
}
