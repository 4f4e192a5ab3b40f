/*
 * Handles privilege policies for the API layer in the same way as the other policy libraries: a
 * name-ordered page listing, a load by GUID and an assignment to one user. Public GUIDs are
 * resolved to internal ids, and an unknown id short-circuits to a NotFound error response. The
 * user-policies domain object from settings does the loading and assignment, and AssignPrivileges
 * returns the result of LoadPrivileges. Exceptions are caught, logged under the method name and
 * wrapped in an ErrorResponse.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Privileges = Velrarix.CMS.BusinessModel.UserPolicies.Privileges;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Users;
using Velrarix.CMS.DataAccess.Users.Policies;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

[Service(ServiceLifetime.Transient, typeof(IPrivilegeLibrary))]
public class PrivilegesLibrary : ApiLibraryBase, IPrivilegeLibrary
{
    private readonly IPrivilegeDataAccess _privilegeDataAccess;

    public PrivilegesLibrary(
        ISettings settings,
        IServiceProvider serviceProvider,
        IPrivilegeDataAccess privilegeDataAccess,
        ILogger<PrivilegesLibrary> log) : base(settings, serviceProvider, log)
    {
        _privilegeDataAccess = privilegeDataAccess;
    }

    public ICMSResponse<PaginatedList<PrivilegesListItemDto>> ListPrivileges(int offset = 0, int length = 20)
    {
        try
        {
            // Sorting happens before paging, so with offset 0 and length 20 the first twenty
            // privileges by name are returned.
            IQueryable<DataAccess.Models.Privileges> data = _privilegeDataAccess.ListDataEntities()
                .AsNoTracking()
                .OrderBy(r => r.Name)
                .Skip(offset)
                .Take(length);
            IEnumerable<PrivilegesListItemDto> items = data.Select(r => (PrivilegesListItemDto)r).AsEnumerable();
            // The count covers every privilege, not just the page, so the paginated list can work
            // out how many pages exist.
            int totalCount = _privilegeDataAccess.ListDataEntities().Count();
            return new SuccessResponse<PaginatedList<PrivilegesListItemDto>>(CreatePaginatedList(offset, length, items, totalCount));
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(ListPrivileges));
            return new ErrorResponse<PaginatedList<PrivilegesListItemDto>>(Errors.Privileges.ListFailed, ex);
        }
    }

    public ICMSResponse<PrivilegesDto> LoadPrivileges(Guid id)
    {
        try
        {
            UserPolicies userPoliciesDomain = _settings.GetUserPoliciesDomain();
            // The sentinel check turns an unknown GUID into an error response without calling the
            // domain layer.
            int realId = _privilegeDataAccess.GetRealId(id);
            if (realId == NONEXISTANT_ID)
            {
                return new ErrorResponse<PrivilegesDto>(Errors.Privileges.NotFound);
            }
            // The domain loads by internal id, and PrivilegesConverter then shapes the business
            // entity into the API DTO.
            Privileges privilegesEntity = userPoliciesDomain.LoadPrivileges(realId);
            PrivilegesDto privilegesDto = PrivilegesConverter.ToDto(privilegesEntity);
            return new SuccessResponse<PrivilegesDto>(privilegesDto);
        }
        catch (RowDoesNotExistException ex)
        {
            _log.LogError(ex, nameof(LoadPrivileges));
            return new ErrorResponse<PrivilegesDto>(Errors.Privileges.NotFound, ex);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(LoadPrivileges));
            return new ErrorResponse<PrivilegesDto>(Errors.Privileges.LoadFailed, ex);
        }
    }

    public ICMSResponse<PrivilegesDto> AssignPrivileges(Guid policyId, Guid userId)
    {
        // The users data access is resolved on each call from the service provider rather than
        // injected, so the constructor needs only the privilege data access.
        IUsersDataAccess usersDataAccess = _serviceProvider.GetService<IUsersDataAccess>();

        try
        {
            UserPolicies userPoliciesDomain = _settings.GetUserPoliciesDomain();

            int policyRealId = _privilegeDataAccess.GetRealId(policyId);
            if (policyRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<PrivilegesDto>(Errors.Privileges.NotFound);
            }
            // The user is looked up only after the policy is known to exist, so an unknown policy
            // reports Privileges.NotFound even if the user is also unknown.
            int userRealId = usersDataAccess.GetRealId(userId);
            if (userRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<PrivilegesDto>(Errors.Users.NotFound);
            }

            userPoliciesDomain.AssignPolicyToUsers(UserPolicyType.Privileges, policyRealId, new[] { userRealId });
            // The response carries the policy as it loads after the assignment, and errors from
            // that load keep the codes that LoadPrivileges gives them.
            return LoadPrivileges(policyId);
        }
        catch (RowDoesNotExistException ex)
        {
            _log.LogError(ex, nameof(AssignPrivileges));
            return new ErrorResponse<PrivilegesDto>(Errors.Privileges.NotFound, ex);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(AssignPrivileges));
            return new ErrorResponse<PrivilegesDto>(Errors.Privileges.AssignmentFailed, ex);
        }
    }
}
