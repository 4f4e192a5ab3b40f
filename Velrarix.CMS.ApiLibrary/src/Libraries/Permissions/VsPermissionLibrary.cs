/*
 * Serves per-user voice service permissions as API responses: two paged listings, a lookup by user
 * and voice service GUIDs, and a validated update. Public GUIDs are turned into integer ids
 * through data access services fetched from the service provider, and a NONEXISTANT_ID result
 * returns an error response early. Reads run without change tracking and load the user and voice
 * service with each permission row. The update writes through the permissions object from
 * settings, then calls the load method so the caller gets the stored row. Each public method turns
 * the exceptions it catches into error responses instead of throwing them.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Permissions;
using Velrarix.CMS.DataAccess.Sites.VoiceServices;
using Velrarix.CMS.DataAccess.Users;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;

namespace Velrarix.CMS.ApiLibrary.Libraries.Permissions;

[Service(ServiceLifetime.Transient, typeof(IVsPermissionLibrary))]
public class VsPermissionLibrary : ApiLibraryBase, IVsPermissionLibrary
{
    /// <summary>
    /// Used only for reads here; the update goes through the permissions object from settings
    /// instead.
    /// </summary>
    private readonly IUserVoiceServicePermissionDataAccess _userVoiceServicePermissionDataAccess;

    public VsPermissionLibrary(ISettings settings, IServiceProvider serviceProvider, IUserVoiceServicePermissionDataAccess userVoiceServicePermissionDataAccess,
        ILogger<VsPermissionLibrary> log) : base(settings, serviceProvider, log)
    {
        _userVoiceServicePermissionDataAccess = userVoiceServicePermissionDataAccess;
    }

    /// <summary>
    /// Returns one page of permissions across all users. For example, offset 20 and length 10 skips
    /// the first 20 rows in voice service name order and returns up to the next 10, while the count
    /// covers every row.
    /// </summary>
    public ICMSResponse<PaginatedList<UserVoiceServicePermissionListItemDto>> ListVoiceServicePermissions(int offset, int length)
    {
        try
        {
            var query = _userVoiceServicePermissionDataAccess.ListDataEntities()
                .AsNoTracking()
                .Include(_ => _.User)
                .Include(_ => _.VoiceService);

            // The ordering must come before Skip and Take, so that pages follow voice service name
            // order.
            var dbPermissions = query.OrderBy(k => k.VoiceService.Name).Skip(offset).Take(length)
                .Select(k => (UserVoiceServicePermissionListItemDto) k).AsEnumerable();

            // The count is taken on the base query without Skip and Take, so it is the total
            // across all pages, not the size of this page.
            var count = query.Count();

            var result = CreatePaginatedList(offset, length, dbPermissions, count);

            return new SuccessResponse<PaginatedList<UserVoiceServicePermissionListItemDto>>(result);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(ListVoiceServicePermissions));
            // The exception is logged but not attached to the response.
            return new ErrorResponse<PaginatedList<UserVoiceServicePermissionListItemDto>>(Errors.VoiceServicePermissions.ListFailed, null);
        }
    }

    /// <summary>
    /// Same paging as the unfiltered listing, limited to one user. An unknown user GUID returns
    /// ListFailed, not a user-not-found error.
    /// </summary>
    public ICMSResponse<PaginatedList<UserVoiceServicePermissionListItemDto>> ListVoiceServicePermissionsByUser(Guid userGuid,
        int offset, int length)
    {
        try
        {
            var userId = GetRealUserId(userGuid);
            if (userId == NONEXISTANT_ID) return new ErrorResponse<PaginatedList<UserVoiceServicePermissionListItemDto>>(Errors.VoiceServicePermissions.ListFailed, null);

            var query = _userVoiceServicePermissionDataAccess.ListDataEntities()
                .AsNoTracking()
                .Include(_ => _.User)
                .Include(perm => perm.VoiceService)
                .Where(u => u.UserId == userId);

            var dbPermissions = query.OrderBy(k => k.VoiceService.Name).Skip(offset).Take(length)
                .Select(k => (UserVoiceServicePermissionListItemDto) k).AsEnumerable();

            var count = query.Count();

            var result = CreatePaginatedList(offset, length, dbPermissions, count);

            return new SuccessResponse<PaginatedList<UserVoiceServicePermissionListItemDto>>(result);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(ListVoiceServicePermissionsByUser));
            return new ErrorResponse<PaginatedList<UserVoiceServicePermissionListItemDto>>(Errors.VoiceServicePermissions.ListFailed, null);
        }
    }

    /// <summary>
    /// The checks run in order: user, then voice service, then the permission row, and each has its
    /// own not-found code. If both GUIDs are unknown, the result is Users.NotFound because the user
    /// is checked first.
    /// </summary>
    public ICMSResponse<UserVoiceServicePermissionDto> LoadUserVoiceServicePermission(Guid userGuid, Guid voiceServiceGuid)
    {
        try
        {
            var userId = GetRealUserId(userGuid);
            if (userId == NONEXISTANT_ID) return new ErrorResponse<UserVoiceServicePermissionDto>(Errors.Users.NotFound, null);

            var voiceServiceId = GetRealVoiceServiceId(voiceServiceGuid);
            if (voiceServiceId == NONEXISTANT_ID) return new ErrorResponse<UserVoiceServicePermissionDto>(Errors.VoiceServices.NotFound, null);

            var dbPermission = _userVoiceServicePermissionDataAccess.ListDataEntities()
                .AsNoTracking()
                .Include(_ => _.User)
                .Include(perm => perm.VoiceService)
                .FirstOrDefault(uap => uap.UserId == userId && uap.VoiceServiceId == voiceServiceId);

            if (dbPermission == null) return new ErrorResponse<UserVoiceServicePermissionDto>(Errors.VoiceServicePermissions.NotFound, null);

            return new SuccessResponse<UserVoiceServicePermissionDto>(dbPermission.ToDto());
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(LoadUserVoiceServicePermission));
            return new ErrorResponse<UserVoiceServicePermissionDto>(Errors.VoiceServicePermissions.LoadFailed, ex);
        }
    }

    /// <summary>
    /// Validation runs before any lookup. On failure, the validator result is converted to this
    /// response type and nothing is written.
    /// </summary>
    public ICMSResponse<UserVoiceServicePermissionDto> UpdateUserVoiceServicePermission(Guid userGuid, Guid voiceServiceGuid,
        RawParameters rawParameters)
    {
        var validator = new VoiceServicePermissionValidator();

        try
        {
            var validatorToPerform = validator.Validate(rawParameters);

            if (validatorToPerform.Success)
            {
                var userId = GetRealUserId(userGuid);
                if (userId == NONEXISTANT_ID)
                    return new ErrorResponse<UserVoiceServicePermissionDto>(Errors.Users.NotFound, null);

                var voiceServiceId = GetRealVoiceServiceId(voiceServiceGuid);
                if (voiceServiceId == NONEXISTANT_ID)
                    return new ErrorResponse<UserVoiceServicePermissionDto>(Errors.VoiceServices.NotFound, null);

                // The validated permission text becomes an eVoiceServicePermission. The user id
                // and the request's row version go in as one-element collections that line up by
                // position.
                var permission = validatorToPerform.Value.Permission.ToEnumValue<eVoiceServicePermission>();
                _settings.GetPermissions().UpdateUserPermissionsForVoiceService(voiceServiceId, permission
                    , new ReadOnlyCollection<int>(new []{userId}), new ReadOnlyCollection<string>(new []{validatorToPerform.Value.RowVersion}));

                // Reloads the row so the response shows what was stored. If that reload fails, its
                // error is returned even though the update has already been written.
                return LoadUserVoiceServicePermission(userGuid, voiceServiceGuid);
            }

            return validatorToPerform.ToType<UserVoiceServicePermissionDto>();
        }
        catch (ConcurrencyException concurrencyException)
        {
            // Unlike the other failures, a concurrency conflict is returned without being logged.
            return new ErrorResponse<UserVoiceServicePermissionDto>(Errors.Common.ConcurrencyError, concurrencyException);
        }
        catch (RowDoesNotExistException rowDoesNotExistException)
        {
            _log.LogError(rowDoesNotExistException, nameof(UpdateUserVoiceServicePermission));
            return new ErrorResponse<UserVoiceServicePermissionDto>(Errors.VoiceServicePermissions.NotFound, rowDoesNotExistException);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(UpdateUserVoiceServicePermission));
            return new ErrorResponse<UserVoiceServicePermissionDto>(Errors.VoiceServicePermissions.UpdateFailed, ex);
        }
    }

    /// <summary>
    /// Gets the voice services data access from the service provider on every call. Callers treat
    /// NONEXISTANT_ID as the result for a GUID that doesn't resolve.
    /// </summary>
    private int GetRealVoiceServiceId(Guid guid)
    {
        var voiceServicesDataAccess = _serviceProvider.GetService<IVoiceServicesDataAccess>();
        return voiceServicesDataAccess.GetRealId(guid);
    }

    /// <summary>
    /// Same pattern for users: callers compare the returned id with NONEXISTANT_ID before using it.
    /// </summary>
    private int GetRealUserId(Guid userGuid)
    {
        var userDataAccess = _serviceProvider.GetService<IUsersDataAccess>();
        return userDataAccess.GetRealId(userGuid);
    }
}
