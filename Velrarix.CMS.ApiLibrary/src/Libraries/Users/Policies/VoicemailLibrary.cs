/*
 * Exposes voicemail policies to the API layer: paged listing, loading one voicemail policy by its
 * public Guid, and assigning it to a single user. Public Guids are turned into internal integer
 * ids through the voicemail and users data accesses before the user policies domain from settings
 * is called. Assignment ends by reloading the voicemail, so callers receive its current state.
 * Failures are returned as error responses rather than thrown.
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
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Users;
using Velrarix.CMS.DataAccess.Users.Policies;
using DB = Velrarix.CMS.DataAccess.Models;


namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;

[Service(ServiceLifetime.Transient, typeof(IVoicemailLibrary))]
public class VoicemailLibrary : ApiLibraryBase, IVoicemailLibrary
{
    /// <summary>
    /// Lists voicemail rows and maps public Guids to the internal ids the policies domain uses.
    /// </summary>
    private readonly IVoicemailDataAccess _voicemailDataAccess;

    public VoicemailLibrary(ISettings settings, 
                            IServiceProvider serviceProvider, 
                            IVoicemailDataAccess voicemailDataAccess,
                            ILogger<VoicemailLibrary> log) : base(settings, serviceProvider, log)
    {
        _voicemailDataAccess = voicemailDataAccess;
    }

    /// <summary>
    /// Resolves the voicemail first and then the user, so an unknown voicemail is reported even
    /// when the user is also unknown. Unlike recording assignment, there is no check on the loaded
    /// policy's type; the voicemail policy type is fixed.
    /// </summary>
    public ICMSResponse<VoicemailDto> AssignVoicemail(Guid voicemailId, Guid userId)
    {
        // Resolved from the container per call. This line sits outside the try, unlike the lookups
        // that follow.
        var userDataAccess = _serviceProvider.GetService<IUsersDataAccess>();
        try
        {
            var policies = _settings.GetUserPoliciesDomain();

            var policyRealId = _voicemailDataAccess.GetRealId(voicemailId);
            if (policyRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<VoicemailDto>(Errors.Voicemail.NotFound);
            }

            var userRealId = userDataAccess.GetRealId(userId);
            if (userRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<VoicemailDto>(Errors.Users.NotFound);
            }

            // The domain call takes an array of user ids; this API always passes exactly one.
            var users = new int[] { userRealId };
            policies.AssignPolicyToUsers(UserPolicyType.Voicemail, policyRealId, users);
            // The returned DTO comes from a fresh load, so a load failure after a successful
            // assignment is reported as a load error.
            return LoadVoicemail(voicemailId);
        }
        catch (RowDoesNotExistException e)
        {
            _log.LogError(e, nameof(AssignVoicemail));
            return new ErrorResponse<VoicemailDto>(Errors.Voicemail.NotFound, e);
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(AssignVoicemail));
            return new ErrorResponse<VoicemailDto>(Errors.Voicemail.AssignmentFailed, e);
        }
    }

    public ICMSResponse<PaginatedList<VoicemailListItemDto>> ListVoicemails(int offset = 0, int length = 20)
    {
        try
        {
            // The sort by Name makes Skip/Take pages stable. The total below counts every row, not
            // only the page.
            var users = _voicemailDataAccess.ListDataEntities().AsNoTracking().OrderBy(r => r.Name).Skip(offset).Take(length);
            var retList = users.Select(r => (VoicemailListItemDto)r).AsEnumerable();
            var total = _voicemailDataAccess.ListDataEntities().Count();
            return new SuccessResponse<PaginatedList<VoicemailListItemDto>>(CreatePaginatedList(offset, length, retList, total));
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(ListVoicemails));
            // The exception is logged, but the error response is built with null in place of the
            // exception.
            return new ErrorResponse<PaginatedList<VoicemailListItemDto>>(Errors.Voicemail.ListFailed, null);
        }
    }

    /// <summary>
    /// Converts the Guid to the internal id, treats the sentinel as NotFound, and converts the
    /// loaded voicemail to a DTO. Exceptions here are turned into error responses without being
    /// logged.
    /// </summary>
    public ICMSResponse<VoicemailDto> LoadVoicemail(Guid guid)
    {
        try
        {
            var policies = _settings.GetUserPoliciesDomain();
            var voicemailRealId = _voicemailDataAccess.GetRealId(guid);
            if (voicemailRealId == NONEXISTANT_ID)
            {
                return new ErrorResponse<VoicemailDto>(Errors.Voicemail.NotFound);
            }
            var voicemail = policies.LoadVoicemail(voicemailRealId);
            return new SuccessResponse<VoicemailDto>(VoicemailConverter.ToDto(voicemail));
        }
        catch (RowDoesNotExistException e)
        {
            return new ErrorResponse<VoicemailDto>(Errors.Voicemail.NotFound, e);
        }
        catch (Exception e)
        {
            return new ErrorResponse<VoicemailDto>(Errors.Voicemail.LoadFailed, e);
        }
    }
}
