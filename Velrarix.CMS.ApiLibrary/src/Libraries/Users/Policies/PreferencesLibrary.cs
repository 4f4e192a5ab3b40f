/*
 * Serves preference policies to the API layer: it lists them a page at a time, loads one by its
 * public GUID and assigns one to a user. Each GUID is first mapped to an internal integer id, and
 * the base class's NONEXISTANT_ID sentinel becomes a NotFound error response rather than an
 * exception. Loading and assigning go through the user-policies domain object taken from settings.
 * Assigning ends by calling LoadPreference, and every failure is logged and returned as an
 * ErrorResponse instead of being thrown.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Preferences = Velrarix.CMS.BusinessModel.UserPolicies.Preferences;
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

/// <summary>
/// The attribute pairs this class with IPreferenceLibrary and a transient lifetime; the class holds
/// only injected references, so it keeps no state between calls.
/// </summary>
[Service(ServiceLifetime.Transient, typeof(IPreferenceLibrary))]
public class PreferencesLibrary : ApiLibraryBase, IPreferenceLibrary
{
    private readonly IPreferenceDataAccess _preferenceDataAccess;

    public PreferencesLibrary(
        ISettings settings,
        IServiceProvider serviceProvider,
        IPreferenceDataAccess preferenceDataAccess,
        ILogger<PreferencesLibrary> log) : base(settings, serviceProvider, log)
    {
        _preferenceDataAccess = preferenceDataAccess;
    }

    public ICMSResponse<PreferencesDto> AssignPreferences(Guid policyId, Guid userId)
    {
        IUsersDataAccess usersDataAccess = _serviceProvider.GetService<IUsersDataAccess>();

        try
        {
            UserPolicies userPoliciesDomain = _settings.GetUserPoliciesDomain();

            // The policy is checked before the user, so when both GUIDs are unknown the caller
            // gets Preferences.NotFound, not Users.NotFound.
            int policyRealId = _preferenceDataAccess.GetRealId(policyId);
            if (policyRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<PreferencesDto>(Errors.Preferences.NotFound);
            }
            int userRealId = usersDataAccess.GetRealId(userId);
            if (userRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<PreferencesDto>(Errors.Users.NotFound);
            }

            // The domain call takes a collection of user ids, so the single user is wrapped in a
            // one-element array.
            userPoliciesDomain.AssignPolicyToUsers(UserPolicyType.Preferences, policyRealId, new[] { userRealId });
            // Reloading goes through LoadPreference's own lookup and catches, so a failure here
            // comes back as Preferences.LoadFailed or NotFound rather than AssignmentFailed.
            return LoadPreference(policyId);
        }
        catch (RowDoesNotExistException ex)
        {
            // A missing row reported by the data layer maps to NotFound; this catch has to stay
            // ahead of the general one, which would otherwise take it.
            _log.LogError(ex, nameof(AssignPreferences));
            return new ErrorResponse<PreferencesDto>(Errors.Preferences.NotFound, ex);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(AssignPreferences));
            return new ErrorResponse<PreferencesDto>(Errors.Preferences.AssignmentFailed, ex);
        }
    }

    public ICMSResponse<PaginatedList<PreferencesListItemDto>> ListPreferences(int offset = 0, int length = 20)
    {
        try
        {
            // Ordering by Name before Skip and Take keeps pages stable; offset 40 with length 20
            // returns the 41st to 60th names. AsNoTracking keeps these read-only rows out of the
            // change tracker.
            IQueryable<DataAccess.Models.Preferences> data = _preferenceDataAccess.ListDataEntities()
                .AsNoTracking()
                .OrderBy(r => r.Name)
                .Skip(offset)
                .Take(length);
            // AsEnumerable does not run the query; it runs when items is enumerated, applying the
            // DTO's explicit conversion to each entity.
            IEnumerable<PreferencesListItemDto> items = data.Select(r => (PreferencesListItemDto)r).AsEnumerable();
            // The total comes from a separate unpaged query, so the list can report, say, 95 rows
            // while holding only 20.
            int totalCount = _preferenceDataAccess.ListDataEntities().Count();
            return new SuccessResponse<PaginatedList<PreferencesListItemDto>>(CreatePaginatedList(offset, length, items, totalCount));
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(ListPreferences));
            return new ErrorResponse<PaginatedList<PreferencesListItemDto>>(Errors.Preferences.ListFailed, ex);
        }
    }

    public ICMSResponse<PreferencesDto> LoadPreference(Guid id)
    {
        try
        {
            UserPolicies userPoliciesDomain = _settings.GetUserPoliciesDomain();
            int realId = _preferenceDataAccess.GetRealId(id);
            if (realId == NONEXISTANT_ID)
            {
                return new ErrorResponse<PreferencesDto>(Errors.Preferences.NotFound);
            }
            Preferences preferencesEntity = userPoliciesDomain.LoadPreferences(realId);
            PreferencesDto preferencesDto = PreferencesConverter.ToDto(preferencesEntity);
            return new SuccessResponse<PreferencesDto>(preferencesDto);
        }
        catch (RowDoesNotExistException ex)
        {
            _log.LogError(ex, nameof(LoadPreference));
            return new ErrorResponse<PreferencesDto>(Errors.Preferences.NotFound, ex);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(LoadPreference));
            return new ErrorResponse<PreferencesDto>(Errors.Preferences.LoadFailed, ex);
        }
    }
}
