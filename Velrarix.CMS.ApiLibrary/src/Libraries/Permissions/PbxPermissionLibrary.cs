/*
 * Exposes users' permissions on PBX appearances to the API layer: paged listing, fetching one
 * stored permission, asking for a user's effective permission and changing it. Methods that take
 * Guid ids first turn them into internal integer keys through the users and appearance data access
 * objects, and return a not-found error when GetRealId yields NONEXISTANT_ID. Reads query
 * UserPbxappPermission entities through the permission data access, while the permission check and
 * the update go through the permissions domain obtained from settings. Every outcome, including
 * exceptions, is logged where caught and returned as an ICMSResponse instead of being rethrown.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Pbxs;
using Velrarix.CMS.DataAccess.Permissions;
using Velrarix.CMS.DataAccess.Users;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Velrarix.CMS.ApiLibrary.Libraries.Permissions;

/// <summary>
/// Registered with the transient lifetime for IPbxPermissionLibrary, so each resolution gets a new
/// instance.
/// </summary>
[Service(Microsoft.Extensions.DependencyInjection.ServiceLifetime.Transient, typeof(IPbxPermissionLibrary))]
public class PbxPermissionLibrary : ApiLibraryBase, IPbxPermissionLibrary
{
    /// <summary>
    /// Used only to map a caller's user Guid to its integer key.
    /// </summary>
    private readonly IUsersDataAccess _usersDataAccess;
    /// <summary>
    /// Used only to map a PBX appearance Guid to its integer key.
    /// </summary>
    private readonly IPbxAppearanceDataAccess _pbxAppearanceDataAccess;
    /// <summary>
    /// Source of permission rows for the list and get queries; the update writes through the domain
    /// instead.
    /// </summary>
    private readonly IPbxPermissionDataAccess _pbxPermissionDataAccess;

    public PbxPermissionLibrary(
        ISettings settings,
        IUsersDataAccess usersDataAccess,
        IPbxAppearanceDataAccess pbxAppearanceDataAccess,
        IPbxPermissionDataAccess pbxPermissionDataAccess,
        IServiceProvider serviceProvider,
        ILogger<PbxPermissionLibrary> log)
        : base(settings, serviceProvider, log)
    {
        _usersDataAccess = usersDataAccess;
        _pbxAppearanceDataAccess = pbxAppearanceDataAccess;
        _pbxPermissionDataAccess = pbxPermissionDataAccess;
    }

    /// <summary>
    /// Pages over every user's permissions sorted by appearance address; offset rows are skipped
    /// and at most length are returned, so offset 40 and length 20 yields sorted rows 41 to 60.
    /// </summary>
    public ICMSResponse<PaginatedList<PbxAppearancePermissionListItemDto>> ListAllPbxAppearancePermissions(int offset = 0, int length = 20)
    {
        try
        {
            // User and Pbxappearance are included because the DTO conversion and the Address sort
            // read them; no tracking is needed for read-only results.
            IQueryable<UserPbxappPermission> query = _pbxPermissionDataAccess
                .ListDataEntities()
                .Include(_ => _.User)
                .Include(_ => _.Pbxappearance)
                .AsNoTracking();

            // Ordering before Skip and Take keeps the pages consistent between calls.
            IQueryable<UserPbxappPermission> items = query.OrderBy(k => k.Pbxappearance.Address).Skip(offset).Take(length);
            // The explicit cast operator of the DTO does the mapping, and AsEnumerable keeps the
            // query deferred, so rows are read only when the list is enumerated.
            IEnumerable<PbxAppearancePermissionListItemDto> list = items.Select(k => (PbxAppearancePermissionListItemDto)k).AsEnumerable();
            // Counted on the unpaged query so the total covers all pages, not just this one.
            int totalCount = query.Count();

            return new SuccessResponse<PaginatedList<PbxAppearancePermissionListItemDto>>(CreatePaginatedList(offset, length, list, totalCount));
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(ListAllPbxAppearancePermissions));
            return new ErrorResponse<PaginatedList<PbxAppearancePermissionListItemDto>>(Errors.PbxAppearancePermissions.ListFailed, ex);
        }
    }

    /// <summary>
    /// Same paging as the full listing, limited to one user; an unknown user here yields
    /// PbxAppearancePermissions.NotFound rather than Users.NotFound.
    /// </summary>
    public ICMSResponse<PaginatedList<PbxAppearancePermissionListItemDto>> ListPbxAppearancePermissionsByUserId(Guid userId, int offset = 0, int length = 20)
    {
        try
        {
            int realUserId = _usersDataAccess.GetRealId(userId);
            if (realUserId == NONEXISTANT_ID)
            {
                return new ErrorResponse<PaginatedList<PbxAppearancePermissionListItemDto>>(Errors.PbxAppearancePermissions.NotFound);
            }

            // The user filter is part of the base query so both the page and totalCount count only
            // this user's rows.
            IQueryable<UserPbxappPermission> query = _pbxPermissionDataAccess.ListDataEntities()
                .Include(_ => _.User)
                .Include(perm => perm.Pbxappearance)
                .Where(u => u.UserId == realUserId).AsNoTracking();

            IQueryable<UserPbxappPermission> items = query.OrderBy(k => k.Pbxappearance.Address).Skip(offset).Take(length);

            IEnumerable<PbxAppearancePermissionListItemDto> list = items.Select(k => (PbxAppearancePermissionListItemDto)k).AsEnumerable();
            int totalCount = query.Count();

            return new SuccessResponse<PaginatedList<PbxAppearancePermissionListItemDto>>(CreatePaginatedList(offset, length, list, totalCount));
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(ListPbxAppearancePermissionsByUserId));
            return new ErrorResponse<PaginatedList<PbxAppearancePermissionListItemDto>>(Errors.PbxAppearancePermissions.ListFailed, ex);
        }
    }

    /// <summary>
    /// Looks up the stored permission row for one user and appearance pair; the user is checked
    /// first, so when both ids are unknown the result is Users.NotFound.
    /// </summary>
    public ICMSResponse<PbxAppearancePermissionDto> GetPbxPermission(Guid userId, Guid pbxAppearanceId)
    {
        try
        {
            int realUserId = _usersDataAccess.GetRealId(userId);
            if (realUserId == NONEXISTANT_ID)
            {
                return new ErrorResponse<PbxAppearancePermissionDto>(Errors.Users.NotFound);
            }

            int realAppearanceId = _pbxAppearanceDataAccess.GetRealId(pbxAppearanceId);
            if (realAppearanceId == NONEXISTANT_ID)
            {
                return new ErrorResponse<PbxAppearancePermissionDto>(Errors.PbxAppearances.NotFound);
            }

            // FirstOrDefault gives null when no row links this user to this appearance, which
            // becomes a NotFound error rather than a default permission.
            UserPbxappPermission dataUL = _pbxPermissionDataAccess.ListDataEntities()
                .AsNoTracking()
                .Include(_ => _.User)
                .Include(perm => perm.Pbxappearance)
                .FirstOrDefault(uap => uap.UserId == realUserId && uap.PbxappearanceId == realAppearanceId);

            if (dataUL == null)
            {
                return new ErrorResponse<PbxAppearancePermissionDto>(Errors.PbxAppearancePermissions.NotFound, null);
            }

            return new SuccessResponse<PbxAppearancePermissionDto>(UserPBXAppearancePermissionConverter.ToDto(dataUL));
        }
        catch (RowDoesNotExistException ex)
        {
            // A RowDoesNotExistException from any lookup is reported as a missing permission, with
            // the exception attached.
            _log.LogError(ex, nameof(GetPbxPermission));
            return new ErrorResponse<PbxAppearancePermissionDto>(Errors.PbxAppearancePermissions.NotFound, ex);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(GetPbxPermission));
            // Any other failure becomes LoadFailed, without attaching the exception.
            return new ErrorResponse<PbxAppearancePermissionDto>(Errors.PbxAppearancePermissions.LoadFailed);
        }
    }

    /// <summary>
    /// Asks the permissions domain for the user's permission and returns the ePBXAppUserPermission
    /// member name as text; Enum.GetName gives null for a value with no named member.
    /// </summary>
    public ICMSResponse<string> CheckUserPermission(Guid userId, Guid pbxAppearanceId)
    {
        try
        {
            var realUserId = _usersDataAccess.GetRealId(userId);
            if (realUserId == NONEXISTANT_ID)
            {
                return new ErrorResponse<string>(Errors.Users.NotFound);
            }

            var realAppearanceId = _pbxAppearanceDataAccess.GetRealId(pbxAppearanceId);
            if (realAppearanceId == NONEXISTANT_ID)
            {
                return new ErrorResponse<string>(Errors.PbxAppearances.NotFound);
            }

            // The domain call takes the appearance key first and the user key second.
            var permission = _settings.GetPBXAppPermissionsDomain().CheckUserPermissionForPBXApp(realAppearanceId, realUserId);

            return new SuccessResponse<string>(Enum.GetName(typeof(ePBXAppUserPermission), permission));
        }
        catch (RowDoesNotExistException ex)
        {
            _log.LogError(ex, nameof(CheckUserPermission));
            // A RowDoesNotExistException is reported as a missing user whichever row was absent.
            return new ErrorResponse<string>(Errors.Users.NotFound);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(CheckUserPermission));
            return new ErrorResponse<string>(Errors.Users.UserLoadFailed);
        }
    }

    /// <summary>
    /// Validates the raw parameters before touching the database, so invalid input returns the
    /// validation errors and nothing is written.
    /// </summary>
    public ICMSResponse<PbxAppearancePermissionDto> UpdatePbxUserPermission(Guid userId, Guid pbxAppearanceId, RawParameters rawParameters)
    {
        PbxPermissionValidator validator = new PbxPermissionValidator();

        try
        {
            var validation = validator.Validate(rawParameters);

            if (validation.Success)
            {
                int realUserId = _usersDataAccess.GetRealId(userId);
                if (realUserId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<PbxAppearancePermissionDto>(Errors.Users.NotFound);
                }

                int realPbxId = _pbxAppearanceDataAccess.GetRealId(pbxAppearanceId);
                if (realPbxId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<PbxAppearancePermissionDto>(Errors.PbxAppearances.NotFound);
                }

                // The validated permission text is turned into its ePBXAppUserPermission value.
                ePBXAppUserPermission permission = validation.Value.Permission.ToEnumValue<ePBXAppUserPermission>();

                // The domain accepts parallel collections of user keys and row versions; here each
                // holds one entry, pairing this user with the row version sent by the caller.
                _settings.GetPBXAppPermissionsDomain().UpdateUserPermissionsForPBXAppearance(
                    realPbxId,
                    permission,
                    new ReadOnlyCollection<int>(new[] { realUserId }),
                    new ReadOnlyCollection<string>(new[] { validation.Value.RowVersion })
                );

                // Rereads through GetPbxPermission so the response shows what is stored after the
                // write; if that read fails, its error is returned even though the write went
                // through.
                return GetPbxPermission(userId, pbxAppearanceId);
            }
            else
            {
                // Converts the failed validation result into the method's response type, keeping
                // its errors.
                return validation.ToType<PbxAppearancePermissionDto>();
            }
        }
        catch (ConcurrencyException ex)
        {
            // A ConcurrencyException from the domain write is mapped to the shared concurrency
            // error.
            _log.LogError(ex, nameof(UpdatePbxUserPermission));
            return new ErrorResponse<PbxAppearancePermissionDto>(Errors.Common.ConcurrencyError, ex);
        }
        catch (RowDoesNotExistException ex)
        {
            // A missing row during the update is reported as a missing permission.
            _log.LogError(ex, nameof(UpdatePbxUserPermission));
            return new ErrorResponse<PbxAppearancePermissionDto>(Errors.PbxAppearancePermissions.NotFound, ex);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(UpdatePbxUserPermission));
            // All other failures become UpdateFailed, with the exception attached.
            return new ErrorResponse<PbxAppearancePermissionDto>(Errors.PbxAppearancePermissions.UpdateFailed, ex);
        }
    }

    /// <summary>
    /// Builds a DTO from the caller's Guid ids and a domain permission object, naming the enum
    /// value and passing its row version through.
    /// </summary>
    private PbxAppearancePermissionDto ConvertToDto(Guid userId, Guid AppearanceId, PBXAppearanceUserPermission pbxAppearanceUserPermission) =>
        new PbxAppearancePermissionDto
        {
            UserId = userId,
            PbxAppearanceId = AppearanceId,
            Permission = Enum.GetName(typeof(ePBXAppUserPermission), pbxAppearanceUserPermission.Permission),
            RowVersion = pbxAppearanceUserPermission.RowVersion
        };
}
