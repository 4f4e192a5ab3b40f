/*
 * Exposes speaker page naming policies to the API layer: a paged listing ordered by name, a load
 * by GUID and an assignment to a single user. Each GUID passes through the data access layer to
 * get an internal id, and the NONEXISTANT_ID sentinel produces a NotFound response before the
 * domain layer is touched. Loading and assigning use the user-policies domain object from
 * settings. Assignment returns LoadSpeakerPageNaming's result, so a successful call answers with
 * the policy's DTO. All failures are logged and returned as error responses.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SpeakerPageNaming = Velrarix.CMS.BusinessModel.UserPolicies.SpeakerPageNaming;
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

[Service(ServiceLifetime.Transient, typeof(ISpeakerPageNamingLibrary))]
public class SpeakerPageNamingLibrary : ApiLibraryBase, ISpeakerPageNamingLibrary
{
    private readonly ISpeakerPageNamingDataAccess _speakerPageNamingDataAccess;

    public SpeakerPageNamingLibrary(
        ISettings settings,
        IServiceProvider serviceProvider,
        ISpeakerPageNamingDataAccess speakerPageNamingDataAccess,
        ILogger<SpeakerPageNamingLibrary> log) : base(settings, serviceProvider, log)
    {
        _speakerPageNamingDataAccess = speakerPageNamingDataAccess;
    }

    public ICMSResponse<SpeakerPageNamingDto> AssignSpeakerPageNaming(Guid speakerPageNamingId, Guid userId)
    {
        try
        {
            // Here the users data access is resolved inside the try, so an exception raised while
            // it is created is logged and returned as AssignmentFailed.
            UserPolicies userPoliciesDomain = _settings.GetUserPoliciesDomain();
            IUsersDataAccess usersDataAccess = _serviceProvider.GetService<IUsersDataAccess>();

            // The naming policy is resolved first; if it and the user are both unknown, the caller
            // sees SpeakerPageNaming.NotFound.
            int speakerPageNamingRealId = _speakerPageNamingDataAccess.GetRealId(speakerPageNamingId);
            if (speakerPageNamingRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<SpeakerPageNamingDto>(Errors.SpeakerPageNaming.NotFound);
            }
            int userRealId = usersDataAccess.GetRealId(userId);
            if (userRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<SpeakerPageNamingDto>(Errors.Users.NotFound);
            }

            // UserPolicyType.SpeakerPageNaming selects which kind of policy the domain assigns,
            // and the lone user id goes in as a one-element array.
            userPoliciesDomain.AssignPolicyToUsers(UserPolicyType.SpeakerPageNaming, speakerPageNamingRealId, new[] { userRealId });
            return LoadSpeakerPageNaming(speakerPageNamingId);
        }
        catch (RowDoesNotExistException ex)
        {
            // A RowDoesNotExistException is reported as NotFound; any other exception falls to the
            // next catch and becomes AssignmentFailed.
            _log.LogError(ex, nameof(AssignSpeakerPageNaming));
            return new ErrorResponse<SpeakerPageNamingDto>(Errors.SpeakerPageNaming.NotFound, ex);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(AssignSpeakerPageNaming));
            return new ErrorResponse<SpeakerPageNamingDto>(Errors.SpeakerPageNaming.AssignmentFailed, ex);
        }
    }

    public ICMSResponse<PaginatedList<SpeakerPageNamingListItemDto>> ListSpeakerPageNames(int offset = 0, int length = 20)
    {
        try
        {
            // Name ordering precedes Skip and Take, so offset 20 with length 20 yields the 21st to
            // 40th naming policies; AsNoTracking skips change tracking for these read-only rows.
            IQueryable<DataAccess.Models.SpeakerPageNaming> data = _speakerPageNamingDataAccess.ListDataEntities()
                .AsNoTracking()
                .OrderBy(r => r.Name)
                .Skip(offset)
                .Take(length);
            // The query stays deferred here and runs, with each row cast to the list-item DTO,
            // only when items is enumerated.
            IEnumerable<SpeakerPageNamingListItemDto> items = data.Select(r => (SpeakerPageNamingListItemDto)r).AsEnumerable();
            // This is a second query over all rows, so the total ignores offset and length.
            int totalCount = _speakerPageNamingDataAccess.ListDataEntities().Count();
            return new SuccessResponse<PaginatedList<SpeakerPageNamingListItemDto>>(CreatePaginatedList(offset, length, items, totalCount));
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(ListSpeakerPageNames));
            return new ErrorResponse<PaginatedList<SpeakerPageNamingListItemDto>>(Errors.SpeakerPageNaming.ListFailed, ex);
        }
    }

    public ICMSResponse<SpeakerPageNamingDto> LoadSpeakerPageNaming(Guid id)
    {
        try
        {
            UserPolicies userPoliciesDomain = _settings.GetUserPoliciesDomain();
            // An unknown GUID returns NotFound at this point, before the domain load.
            int realId = _speakerPageNamingDataAccess.GetRealId(id);
            if (realId == NONEXISTANT_ID)
            {
                return new ErrorResponse<SpeakerPageNamingDto>(Errors.SpeakerPageNaming.NotFound);
            }
            // The domain load works from the internal id, and SpeakerPageNamingConverter then
            // turns the business entity into the DTO sent to the caller.
            SpeakerPageNaming speakerPageNamingEntity = userPoliciesDomain.LoadSpeakerPageNaming(realId);
            SpeakerPageNamingDto speakerPageNamingDto = SpeakerPageNamingConverter.ToDto(speakerPageNamingEntity);
            return new SuccessResponse<SpeakerPageNamingDto>(speakerPageNamingDto);
        }
        catch (RowDoesNotExistException ex)
        {
            _log.LogError(ex, nameof(LoadSpeakerPageNaming));
            return new ErrorResponse<SpeakerPageNamingDto>(Errors.SpeakerPageNaming.NotFound, ex);
        }
        catch (Exception ex)
        {
            _log.LogError(ex, nameof(LoadSpeakerPageNaming));
            return new ErrorResponse<SpeakerPageNamingDto>(Errors.SpeakerPageNaming.LoadFailed, ex);
        }
    }
}
