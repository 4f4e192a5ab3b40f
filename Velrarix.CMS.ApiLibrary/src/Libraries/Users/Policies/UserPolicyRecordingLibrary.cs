/*
 * Exposes user recording policies to the API layer: paged listing, loading one policy by its
 * public Guid, and assigning a policy to a single user. Callers name the recording type as a text
 * tag, which the public assign method maps to a policy type and, for the three turret tags, a
 * turret assignment type. The private overload performs the assignment through the user policies
 * domain taken from settings, then reloads the policy so the caller receives its updated state.
 * Every path returns an ICMSResponse rather than throwing, and data-layer failures become error
 * codes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Users;
using Velrarix.CMS.DataAccess.Users.Policies;
using CMSResource = Velrarix.CMS.ApiLibrary.Localisation.Resource;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

[Service(ServiceLifetime.Transient, typeof(IUserPolicyRecordingLibrary))]
public class UserPolicyRecordingLibrary : ApiLibraryBase, IUserPolicyRecordingLibrary
{
    /// <summary>
    /// Looks up and lists recording policy rows, and converts public Guids into the internal
    /// integer ids that the policies domain works with.
    /// </summary>
    private readonly IUserPolicyRecordingDataAccess _userPolicyRecordingDataAccess;

    /// <summary>
    /// The tag constants are compared against the upper-cased type name, so they must stay upper
    /// case or their case can never match.
    /// </summary>
    private const string kUserRecordingApiTag_ARIA = "ARIA";
    private const string kUserRecordingApiTag_AYRE = "AYRE";
    private const string kUserRecordingApiTag_ITURRET = "ITURRET";
    private const string kUserRecordingApiTag_ID704 = "ID704";
    private const string kUserRecordingApiTag_ID712 = "ID712";
    private const string kUserRecordingApiTag_SE708 = "SE708";

    public UserPolicyRecordingLibrary(ISettings settings, 
                                      IServiceProvider serviceProvider,
                                      IUserPolicyRecordingDataAccess userPolicyRecordingDataAccess,
                                      ILogger<UserPolicyRecordingLibrary> log) : base(settings, serviceProvider, log)
    {
        _userPolicyRecordingDataAccess = userPolicyRecordingDataAccess;
    }

    /// <summary>
    /// Maps a case-insensitive type tag to a recording policy type, assigns the policy, and then
    /// sets CMSRecordType on the response, including on error responses from the overload. For
    /// example, "iturret" becomes ITURRET, so the policy type is Turret with assignment type
    /// ITurret and the record type is TurretUserRecording. ARIA, AYRE and ITURRET all share the
    /// Turret policy type and differ only in the assignment type.
    /// </summary>
    public ICMSResponse<UserPolicyRecordingDto> AssignUserRecording(Guid policyId, Guid userId, string typeName)
    {
        // A null typeName throws here, and nothing in this method catches it.
        switch (typeName.ToUpper())
        {
            case kUserRecordingApiTag_ARIA:
                var ariaResponse = AssignUserRecording(policyId, userId, UserRecordingPolicyType.Turret, TurretAssignmentType.ARIA);
                ariaResponse.CMSRecordType = CMSRecordType.TurretUserRecording;
                return ariaResponse;
            case kUserRecordingApiTag_AYRE:
                var ayreResponse = AssignUserRecording(policyId, userId, UserRecordingPolicyType.Turret, TurretAssignmentType.AYRE);
                ayreResponse.CMSRecordType = CMSRecordType.TurretUserRecording;
                return ayreResponse;
            case kUserRecordingApiTag_ITURRET:
                var iturretResponse = AssignUserRecording(policyId,userId, UserRecordingPolicyType.Turret, TurretAssignmentType.ITurret);
                iturretResponse.CMSRecordType = CMSRecordType.TurretUserRecording;
                return iturretResponse;
            case kUserRecordingApiTag_ID704:
                var id704Response = AssignUserRecording(policyId,userId, UserRecordingPolicyType.ID704);
                id704Response.CMSRecordType = CMSRecordType.ID704UserRecording;
                return id704Response;
            case kUserRecordingApiTag_ID712:
                var id712Response = AssignUserRecording(policyId,userId, UserRecordingPolicyType.ID712);
                id712Response.CMSRecordType = CMSRecordType.ID712UserRecording;
                return id712Response;
            case kUserRecordingApiTag_SE708:
                var se708Response = AssignUserRecording(policyId,userId, UserRecordingPolicyType.SE708);
                se708Response.CMSRecordType = CMSRecordType.SE708UserRecording;
                return se708Response;
            // Any unknown tag is reported as a recording NotFound, and the message carries the tag
            // exactly as the caller gave it.
            default:
                return new ErrorResponse<UserPolicyRecordingDto>(Errors.UserRecording.NotFound, new VelrarixException(string.Format(CMSResource.InvalidTypeName, typeName)));
        }
    }

    public ICMSResponse<PaginatedList<UserPolicyRecordingListItemDto>> ListUserPolicyRecordings(int offset = 0, int length = 20)
    {
        try
        {
            // Ordering by Name before Skip/Take keeps the pages consistent. With offset 20 and
            // length 20, this returns the 21st to 40th policies by name.
            var users = _userPolicyRecordingDataAccess.ListDataEntities().AsNoTracking().OrderBy(r => r.Name).Skip(offset).Take(length);
            var retList = users.Select(r => (UserPolicyRecordingListItemDto)r).AsEnumerable();
            // The total is a separate count over all rows, not over the page, so the paginated
            // list can report how many rows exist in all.
            var total = _userPolicyRecordingDataAccess.ListDataEntities().Count();
            return new SuccessResponse<PaginatedList<UserPolicyRecordingListItemDto>>(CreatePaginatedList(offset, length, retList, total));
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(ListUserPolicyRecordings));
            return new ErrorResponse<PaginatedList<UserPolicyRecordingListItemDto>>(Errors.UserRecording.ListFailed, e);
        }
    }

    public ICMSResponse<UserPolicyRecordingDto> LoadUserPolicyRecording(Guid id)
    {
        try
        {
            var policies = _settings.GetUserPoliciesDomain();
            // The sentinel id means no row matches the Guid. A missing row can also surface as
            // RowDoesNotExistException from the load, and both cases report NotFound.
            var realId = _userPolicyRecordingDataAccess.GetRealId(id);
            if (realId == NONEXISTANT_ID)
            {
                return new ErrorResponse<UserPolicyRecordingDto>(Errors.UserRecording.NotFound);
            }
            var recordingPolicy = policies.LoadUserRecording(realId);
            return new SuccessResponse<UserPolicyRecordingDto>(UserRecordingConverter.ToDto(recordingPolicy));
        }
        catch (RowDoesNotExistException e)
        {
            _log.LogError(e, nameof(LoadUserPolicyRecording));
            return new ErrorResponse<UserPolicyRecordingDto>(Errors.UserRecording.NotFound, e);
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(LoadUserPolicyRecording));
            return new ErrorResponse<UserPolicyRecordingDto>(Errors.UserRecording.LoadFailed, e);
        }
    }

    /// <summary>
    /// Both Guids are resolved before anything changes, and the policy is checked first. When both
    /// the policy and the user are unknown, the caller sees the recording NotFound error.
    /// </summary>
    private ICMSResponse<UserPolicyRecordingDto> AssignUserRecording(Guid policyId, 
                                                             Guid userId, 
                                                             UserRecordingPolicyType userRecordingPolicyType,
                                                             TurretAssignmentType? turretAssignmentType = null)
    {
        // The users data access is resolved from the container on each call, not injected through
        // the constructor.
        var userDataAccess = _serviceProvider.GetService<IUsersDataAccess>();
        try
        {
            var policies = _settings.GetUserPoliciesDomain();

            var policyRealId = _userPolicyRecordingDataAccess.GetRealId(policyId);
            if (policyRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<UserPolicyRecordingDto>(Errors.UserRecording.NotFound);
            }

            var userRealId = userDataAccess.GetRealId(userId);
            if (userRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<UserPolicyRecordingDto>(Errors.Users.NotFound);
            }

            var users = new int[] { userRealId };

            // Derives the general user policy type that the domain's assignment call expects from
            // the recording-specific type.
            var policyType = UserRecording.GetUserPolicyTypeByUserRecordingPolicyType(userRecordingPolicyType);

            var loadedPolicy = policies.LoadUserRecording(policyRealId);
            // Rejects a policy whose stored type differs from the requested tag. For example,
            // asking for "ID712" on a policy stored as SE708 returns AssignmentFailed without
            // assigning anything.
            if (loadedPolicy.Type != userRecordingPolicyType)
            {
                var message = string.Format(CMSResource.InvalidUserRecordingPolicyType, userRecordingPolicyType, loadedPolicy.Type);
                return new ErrorResponse<UserPolicyRecordingDto>(Errors.UserRecording.AssignmentFailed, new VelrarixException(message));
            }
            // A null turretAssignmentType is passed through for the non-turret types.
            policies.AssignUserRecordingPolicyToUsers(policyType, policyRealId, users, turretAssignmentType);
            // Reloads by public Guid so the response reflects the assignment. Any failure in the
            // reload comes back with the load's own error codes.
            return LoadUserPolicyRecording(policyId);
        }
        catch (RowDoesNotExistException e)
        {
            _log.LogError(e, nameof(AssignUserRecording));
            return new ErrorResponse<UserPolicyRecordingDto>(Errors.UserRecording.NotFound, e);
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(AssignUserRecording));
            return new ErrorResponse<UserPolicyRecordingDto>(Errors.UserRecording.AssignmentFailed, e);
        }
    }
}
